/*
 * Maps the dbo.Visits table of the CRM database onto a StrataFrame business object with ten
 * columns, and exposes each column of the current row as a typed property. A static constructor
 * builds the per-column metadata once: field list, DbType, SQL Server type, length, enum value,
 * permission key and property descriptor. The overrides of the base-class members hand that
 * metadata out. Reads and writes go through CurrentRow, whether a caller uses a property directly
 * or through one of the nested descriptor classes, which cast the component and call the matching
 * typed property. Column names must stay identical across AllFieldNames, CreateTableSchema, the
 * field enum and every static map, because each of them is keyed or ordered by those names.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using MicroFour.StrataFrame.Business;
using MicroFour.StrataFrame.Security;
using MicroFour.StrataFrame.Data;
using MicroFour.StrataFrame.UI.Windows.Forms;


namespace RENRITIA.Library {
#region Class Definition

/// <summary>
/// Business Layer class for table: 'Visits' in database: 'CRM'.
/// </summary>
[Serializable]
public class VisitsForEntity : BusinessLayer {

#region "    Constructors    "

/// <summary>
/// Created in InitializeComponent and disposed in Dispose(bool). It stays null until
/// InitializeComponent runs.
/// </summary>
private IContainer components = null;

/// <summary>
/// Plain construction only wires the rule-check and default-value handlers through
/// InitializeComponent.
/// </summary>
public VisitsForEntity() {
    InitializeComponent();
}

public VisitsForEntity(IContainer container) {
    // Adds this object to the given container before wiring the handlers, so the container can
    // dispose it along with its other components. A null container throws here, before any handler
    // is attached.
    container.Add(this);
    InitializeComponent();
}

/// <summary>
/// Used for deserialization: the base restores state from info first, then the handlers are wired
/// exactly as in the other constructors.
/// </summary>
protected VisitsForEntity(SerializationInfo info, StreamingContext context) : base(info, context) {
    InitializeComponent();
}

/// <summary>
/// Each constructor calls this once, so every instance gets one subscription to each of the two
/// base events.
/// </summary>
private void InitializeComponent() {
    components = new Container();
    this.CheckRulesOnCurrentRow += new BusinessLayer.CheckRulesOnCurrentRowEventHandler(VisitsForEntity_CheckRulesOnCurrentRow);
    this.SetDefaultValues += new BusinessLayer.SetDefaultValuesEventHandler(VisitsForEntity_SetDefaultValues);
}

protected override void Dispose(bool disposing) {
    // The null check covers an instance whose InitializeComponent never created the container.
    // base.Dispose runs in every case.
    if (disposing && components != null) {
        components.Dispose();
    }
    base.Dispose(disposing);
}

#endregion

#region "    Event Handlers    "

/// <summary>
/// The body is empty, so this handler records no broken rules when the current row is checked.
/// Rules for these columns would be added here through the AddBrokenRule helpers below.
/// </summary>
private void VisitsForEntity_CheckRulesOnCurrentRow(CheckRulesEventArgs e) {
}

/// <summary>
/// The body is empty, so this handler assigns no values to new rows.
/// </summary>
private void VisitsForEntity_SetDefaultValues() {
}

#endregion

#region "    Required Fields    "

/// <summary>
/// Passes straight through to the base. The attributes hide it from the property grid and from
/// designer serialization, so the designer writes no required-field settings into form code.
/// </summary>
[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public override RequiredFieldsCollection RequiredFields {
get {
 return base.RequiredFields;
}
set {
 base.RequiredFields = value;
}
}

#endregion

#region "    Master/Detail Relationship    "

/// <summary>
/// The same pass-through and hiding pattern as RequiredFields, applied to the parent link used for
/// master/detail binding.
/// </summary>
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[Browsable(false)]
public override IBusinessParentRelationship ParentRelationship {
get {
    return base.ParentRelationship;
}
set {
    base.ParentRelationship = value;
}
}

#endregion

#region "    Properties    "

/// <summary>
/// The bracketed column list is in the same order as CreateTableSchema and the field enum. A column
/// added here must also be added there and to every map in the static constructor.
/// </summary>
protected override string AllFieldNames {
get { return "[VisitID],[MRN],[PatientClass],[AdmissionType],[AdmitDate],[Service],[Clinic],[PatientType],[FinancialClass],[CurrLocation]"; }
}

/// <summary>
/// Together with TableSchema "dbo" and TableName "Visits", this names the table dbo.Visits in the
/// CRM database.
/// </summary>
public override string Database { get { return "CRM"; } }

/// <summary>
/// An empty array, so no column is declared as the primary key. It is static and shared by all
/// instances.
/// </summary>
private static string[] _PrimaryKeyFields = { };

public override string[] PrimaryKeyFields {
get {
    return _PrimaryKeyFields;
}
}

public override string TableName { get { return "Visits"; } }

public override string TableSchema { get { return "dbo"; } }




/// <summary>
/// Builds ten columns for the in-memory table: nine strings, plus AdmitDate as DateTime. Each
/// Type.GetType call names a core type by its full name, so it resolves to that type.
/// </summary>
protected override DataColumn[] CreateTableSchema() {
    DataColumn[] columns = new DataColumn[10]; 
    columns[0] = new DataColumn("VisitID", System.Type.GetType("System.String"));
    columns[1] = new DataColumn("MRN", System.Type.GetType("System.String"));
    columns[2] = new DataColumn("PatientClass", System.Type.GetType("System.String"));
    columns[3] = new DataColumn("AdmissionType", System.Type.GetType("System.String"));
    // AdmitDate is the only non-string column. This matches DbType.DateTime and SqlDbType.DateTime
    // in the static maps and the DateTime property below.
    columns[4] = new DataColumn("AdmitDate", System.Type.GetType("System.DateTime"));
    columns[5] = new DataColumn("Service", System.Type.GetType("System.String"));
    columns[6] = new DataColumn("Clinic", System.Type.GetType("System.String"));
    columns[7] = new DataColumn("PatientType", System.Type.GetType("System.String"));
    columns[8] = new DataColumn("FinancialClass", System.Type.GetType("System.String"));
    columns[9] = new DataColumn("CurrLocation", System.Type.GetType("System.String"));

    return columns;
}

#endregion

#region "    Methods    "

/// <summary>
/// This overload takes an enum member, so the compiler rejects a misspelled field. All four helpers
/// forward their arguments unchanged to the base.
/// </summary>
protected void AddBrokenRule(VisitsForEntityFieldNames Field, string ErrorMessage) {
    base.AddBrokenRule(Field, ErrorMessage);
}

protected void AddBrokenRule(string FieldName, string ErrorMessage) {
    base.AddBrokenRule(FieldName, ErrorMessage);
}

/// <summary>
/// The ByKey variants pass a message key in place of the message text itself. As with the plain
/// variants, there is one overload for the enum and one for a raw field name.
/// </summary>
protected void AddBrokenRuleByKey(VisitsForEntityFieldNames Field, string ErrorMessageKey) {
    base.AddBrokenRuleByKey(Field, ErrorMessageKey);
}

protected void AddBrokenRuleByKey(string FieldName, string ErrorMessageKey) {
    base.AddBrokenRuleByKey(FieldName, ErrorMessageKey);
}

#endregion

#region "    Fields    "

/// <summary>
/// These maps are filled once in the static constructor and shared by every instance. The overrides
/// below return the same instances, so a change made through one object is seen by all.
/// </summary>
private static List<string> _AllFieldsList;
private static Dictionary<string, DbType> _FieldDbTypes;
private static BusinessLayerFieldEnumDictionary _FieldEnums;
private static Dictionary<string, int> _FieldLengths;
private static Dictionary<string, int> _FieldNativeDbTypes;
private static Dictionary<string, string> _FieldPermissionKeys;


public override List<string> AllFieldsList {
get { return _AllFieldsList; }
}

public override Dictionary<string, DbType> FieldDbTypes {
get { return _FieldDbTypes; }
}

public override BusinessLayerFieldEnumDictionary FieldEnums {
get { return _FieldEnums; }
}

public override Dictionary<string, int> FieldLengths {
get { return _FieldLengths; }
}

public override Dictionary<string, int> FieldNativeDbTypes {
get { return _FieldNativeDbTypes; }
}

public override Dictionary<string, string> FieldPermissionKeys {
get { return _FieldPermissionKeys; }
}


[Description("VisitID")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[Browsable(false)]
[BusinessFieldDisplayInEditorAttribute]
public string VisitID {
    get {
        // Reads the VisitID column of CurrentRow. A DBNull value in the column makes the string
        // cast throw InvalidCastException rather than return null.
        return (string) CurrentRow["VisitID"];
    }
    set {
        // Writes directly into CurrentRow. The string setters all follow this pattern, with no
        // checking of length or content.
        CurrentRow["VisitID"] = value;
    }
}


[Description("MRN")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[Browsable(false)]
[BusinessFieldDisplayInEditorAttribute]
public string MRN {
    get {
        // Same read pattern as VisitID. MRN is variable-length, with a mapped length of 36 in
        // _FieldLengths.
        return (string) CurrentRow["MRN"];
    }
    set {
        CurrentRow["MRN"] = value;
    }
}


[Description("PatientClass")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[Browsable(false)]
[BusinessFieldDisplayInEditorAttribute]
public string PatientClass {
    get {
        return (string) CurrentRow["PatientClass"];
    }
    set {
        CurrentRow["PatientClass"] = value;
    }
}


[Description("AdmissionType")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[Browsable(false)]
[BusinessFieldDisplayInEditorAttribute]
public string AdmissionType {
    get {
        return (string) CurrentRow["AdmissionType"];
    }
    set {
        CurrentRow["AdmissionType"] = value;
    }
}


[Description("AdmitDate")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[Browsable(false)]
[BusinessFieldDisplayInEditorAttribute]
public DateTime AdmitDate {
    get {
        // Unboxing to DateTime throws InvalidCastException when the column holds DBNull, so a row
        // with no admit date cannot be read through this property.
        return (DateTime) CurrentRow["AdmitDate"];
    }
    set {
        // The boxed DateTime goes into the column typed System.DateTime in CreateTableSchema.
        CurrentRow["AdmitDate"] = value;
    }
}


[Description("Service")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[Browsable(false)]
[BusinessFieldDisplayInEditorAttribute]
public string Service {
    get {
        return (string) CurrentRow["Service"];
    }
    set {
        CurrentRow["Service"] = value;
    }
}


[Description("Clinic")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[Browsable(false)]
[BusinessFieldDisplayInEditorAttribute]
public string Clinic {
    get {
        return (string) CurrentRow["Clinic"];
    }
    set {
        CurrentRow["Clinic"] = value;
    }
}


[Description("PatientType")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[Browsable(false)]
[BusinessFieldDisplayInEditorAttribute]
public string PatientType {
    get {
        return (string) CurrentRow["PatientType"];
    }
    set {
        CurrentRow["PatientType"] = value;
    }
}


[Description("FinancialClass")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[Browsable(false)]
[BusinessFieldDisplayInEditorAttribute]
public string FinancialClass {
    get {
        return (string) CurrentRow["FinancialClass"];
    }
    set {
        CurrentRow["FinancialClass"] = value;
    }
}


[Description("CurrLocation")]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
[Browsable(false)]
[BusinessFieldDisplayInEditorAttribute]
public string CurrLocation {
    get {
        // Last of the ten column properties. Like the others, it depends on CurrentRow pointing at
        // a row.
        return (string) CurrentRow["CurrLocation"];
    }
    set {
        CurrentRow["CurrLocation"] = value;
    }
}



#endregion

#region    "    Integrated Security    "

/// <summary>
/// Returns the enum whose members name each column, plus CUSTOM_FIELD.
/// </summary>
public override Type GetFieldEnumType() {
    return typeof(VisitsForEntityFieldNames);
}

/// <summary>
/// Members follow column order, so VisitID is 0, CurrLocation is 9 and CUSTOM_FIELD is 10.
/// </summary>
public enum VisitsForEntityFieldNames {
    // Fields:
    VisitID, 
    MRN, 
    PatientClass, 
    AdmissionType, 
    AdmitDate, 
    Service, 
    Clinic, 
    PatientType, 
    FinancialClass, 
    CurrLocation, 

    // Custom Fields:
    CUSTOM_FIELD
} //end of enum VisitsForEntityFieldNames

#region "    CheckFieldSecurity event    "

/// <summary>
/// Wraps the field, custom field name and permission in arguments typed by this enum.
/// OnCheckFieldSecurity depends on receiving exactly this type.
/// </summary>
protected override CheckFieldSecurityEventArgsBase CreateNewFieldSecurityEventArgs(Enum Field, string CustomField, Permission Perm) {
    return new CheckFieldSecurityEventArgs<VisitsForEntityFieldNames>(Field, CustomField, Perm);
}

/// <summary>
/// Lets subscribers read the field as a VisitsForEntityFieldNames member instead of a plain Enum.
/// </summary>
public delegate void CheckFieldSecurityEventHandler(object sender, CheckFieldSecurityEventArgs<VisitsForEntityFieldNames> e);

public event CheckFieldSecurityEventHandler CheckFieldSecurity;

protected override void OnCheckFieldSecurity(CheckFieldSecurityEventArgsBase e) {
    if (CheckFieldSecurity != null) {
        // The cast succeeds for arguments built by CreateNewFieldSecurityEventArgs. Any other
        // CheckFieldSecurityEventArgsBase throws InvalidCastException here. With no subscribers,
        // nothing is raised.
        CheckFieldSecurity(this, (CheckFieldSecurityEventArgs<VisitsForEntityFieldNames>) e);
    }
}

#endregion

#endregion


#region "    Strongly-Typed Custom Descriptors    "

#region "    Custom Descriptors    "

/// <summary>
/// Starts false. The AreCustomDescriptorsEvaluated getter flips it on first read.
/// </summary>
static private bool _AreCustomDescriptorsEvaluated = false;

static private PropertyDescriptorDictionary _PropertyDescriptors;

/// <summary>
/// Shared by every nested descriptor's ComponentType.
/// </summary>
private static Type _ComponentType = typeof (VisitsForEntity);

/// <summary>
/// Runs once, before the first use of the type, and fills every static map keyed by column name. A
/// repeated key in any Add call would throw ArgumentException and leave the type unusable.
/// </summary>
static VisitsForEntity() {
    // Created with capacity 15; ten descriptors are added, one for each column.
    _PropertyDescriptors = new PropertyDescriptorDictionary(15);
    _PropertyDescriptors.Add("VisitID", new Field_VisitID_Descriptor());
    _PropertyDescriptors.Add("MRN", new Field_MRN_Descriptor());
    _PropertyDescriptors.Add("PatientClass", new Field_PatientClass_Descriptor());
    _PropertyDescriptors.Add("AdmissionType", new Field_AdmissionType_Descriptor());
    _PropertyDescriptors.Add("AdmitDate", new Field_AdmitDate_Descriptor());
    _PropertyDescriptors.Add("Service", new Field_Service_Descriptor());
    _PropertyDescriptors.Add("Clinic", new Field_Clinic_Descriptor());
    _PropertyDescriptors.Add("PatientType", new Field_PatientType_Descriptor());
    _PropertyDescriptors.Add("FinancialClass", new Field_FinancialClass_Descriptor());
    _PropertyDescriptors.Add("CurrLocation", new Field_CurrLocation_Descriptor());

    // Same ten names, in the same order as AllFieldNames and the enum.
    _AllFieldsList = new List<string>(10);
    _AllFieldsList.Add("VisitID");
    _AllFieldsList.Add("MRN");
    _AllFieldsList.Add("PatientClass");
    _AllFieldsList.Add("AdmissionType");
    _AllFieldsList.Add("AdmitDate");
    _AllFieldsList.Add("Service");
    _AllFieldsList.Add("Clinic");
    _AllFieldsList.Add("PatientType");
    _AllFieldsList.Add("FinancialClass");
    _AllFieldsList.Add("CurrLocation");

    // Three columns map to AnsiStringFixedLength: VisitID, PatientClass and AdmissionType. The
    // other strings map to AnsiString, and AdmitDate maps to DateTime.
    _FieldDbTypes = new Dictionary<string, DbType>(10);
    _FieldDbTypes.Add("VisitID", DbType.AnsiStringFixedLength);
    _FieldDbTypes.Add("MRN", DbType.AnsiString);
    _FieldDbTypes.Add("PatientClass", DbType.AnsiStringFixedLength);
    _FieldDbTypes.Add("AdmissionType", DbType.AnsiStringFixedLength);
    _FieldDbTypes.Add("AdmitDate", DbType.DateTime);
    _FieldDbTypes.Add("Service", DbType.AnsiString);
    _FieldDbTypes.Add("Clinic", DbType.AnsiString);
    _FieldDbTypes.Add("PatientType", DbType.AnsiString);
    _FieldDbTypes.Add("FinancialClass", DbType.AnsiString);
    _FieldDbTypes.Add("CurrLocation", DbType.AnsiString);

    // Eleven entries, one more than the other maps, because CUSTOM_FIELD has an enum entry but no
    // column.
    _FieldEnums = new BusinessLayerFieldEnumDictionary(11);
    _FieldEnums.Add("VisitID", VisitsForEntityFieldNames.VisitID);
    _FieldEnums.Add("MRN", VisitsForEntityFieldNames.MRN);
    _FieldEnums.Add("PatientClass", VisitsForEntityFieldNames.PatientClass);
    _FieldEnums.Add("AdmissionType", VisitsForEntityFieldNames.AdmissionType);
    _FieldEnums.Add("AdmitDate", VisitsForEntityFieldNames.AdmitDate);
    _FieldEnums.Add("Service", VisitsForEntityFieldNames.Service);
    _FieldEnums.Add("Clinic", VisitsForEntityFieldNames.Clinic);
    _FieldEnums.Add("PatientType", VisitsForEntityFieldNames.PatientType);
    _FieldEnums.Add("FinancialClass", VisitsForEntityFieldNames.FinancialClass);
    _FieldEnums.Add("CurrLocation", VisitsForEntityFieldNames.CurrLocation);
    _FieldEnums.Add("CUSTOM_FIELD", VisitsForEntityFieldNames.CUSTOM_FIELD);

    // String columns get their widths, for example PatientClass 1 and AdmissionType 2, both
    // fixed-length.
    _FieldLengths = new Dictionary<string, int>(10);
    _FieldLengths.Add("VisitID", 15);
    _FieldLengths.Add("MRN", 36);
    _FieldLengths.Add("PatientClass", 1);
    _FieldLengths.Add("AdmissionType", 2);
    // AdmitDate is given 0, the only non-string column in this map.
    _FieldLengths.Add("AdmitDate", 0);
    _FieldLengths.Add("Service", 10);
    _FieldLengths.Add("Clinic", 50);
    _FieldLengths.Add("PatientType", 6);
    _FieldLengths.Add("FinancialClass", 50);
    _FieldLengths.Add("CurrLocation", 12);

    _FieldNativeDbTypes = new Dictionary<string, int>(10);
    // These line up with FieldDbTypes: Char for every fixed-length string, VarChar for every
    // variable-length string, and DateTime for the date.
    _FieldNativeDbTypes.Add("VisitID", (int)SqlDbType.Char);
    _FieldNativeDbTypes.Add("MRN", (int)SqlDbType.VarChar);
    _FieldNativeDbTypes.Add("PatientClass", (int)SqlDbType.Char);
    _FieldNativeDbTypes.Add("AdmissionType", (int)SqlDbType.Char);
    _FieldNativeDbTypes.Add("AdmitDate", (int)SqlDbType.DateTime);
    _FieldNativeDbTypes.Add("Service", (int)SqlDbType.VarChar);
    _FieldNativeDbTypes.Add("Clinic", (int)SqlDbType.VarChar);
    _FieldNativeDbTypes.Add("PatientType", (int)SqlDbType.VarChar);
    _FieldNativeDbTypes.Add("FinancialClass", (int)SqlDbType.VarChar);
    _FieldNativeDbTypes.Add("CurrLocation", (int)SqlDbType.VarChar);

    // Every one of the ten columns gets an entry with the same value, so a lookup by any column
    // name finds a key.
    _FieldPermissionKeys = new Dictionary<string, string>(10);
    _FieldPermissionKeys.Add("VisitID", "");
    _FieldPermissionKeys.Add("MRN", "");
    _FieldPermissionKeys.Add("PatientClass", "");
    _FieldPermissionKeys.Add("AdmissionType", "");
    _FieldPermissionKeys.Add("AdmitDate", "");
    _FieldPermissionKeys.Add("Service", "");
    _FieldPermissionKeys.Add("Clinic", "");
    _FieldPermissionKeys.Add("PatientType", "");
    _FieldPermissionKeys.Add("FinancialClass", "");
    _FieldPermissionKeys.Add("CurrLocation", "");
}

/// <summary>
/// The getter reads the flag, then sets it. The first call returns false and every later call
/// returns true. Because the flag is static, a second instance also gets true.
/// </summary>
protected override bool AreCustomDescriptorsEvaluated {
get {
    bool results = _AreCustomDescriptorsEvaluated;
    _AreCustomDescriptorsEvaluated = true;
    return results;
}
}

/// <summary>
/// The static dictionary of ten descriptors, keyed by column name.
/// </summary>
protected override PropertyDescriptorDictionary PropertyDescriptors {
get { return _PropertyDescriptors; }
}

#endregion

#region "  Custom Property Descriptor Classes  "

/// <summary>
/// One descriptor class per column. GetValue and SetValue go through the typed property, so they
/// read and write CurrentRow with the same cast rules.
/// </summary>
class Field_VisitID_Descriptor : FieldPropertyDescriptor {

    /// <summary>
    /// Reported as PropertyType. It matches the property's declared type.
    /// </summary>
    private Type _PropertyType = typeof(string);

    public Field_VisitID_Descriptor() : base("VisitID") {
    }

    public override object GetValue(object component) {
        return ((VisitsForEntity)component).VisitID;
    }

    /// <summary>
    /// A Value that is not a string throws InvalidCastException; null passes through to the setter.
    /// </summary>
    public override void SetValue(object component, object Value) {
        ((VisitsForEntity)component).VisitID = (string)Value;
    }

    public override Type PropertyType {
    get { return _PropertyType; }
    }

    /// <summary>
    /// Every descriptor reports VisitsForEntity through the shared static field.
    /// </summary>
    public override Type ComponentType {
    get { return _ComponentType; }
    }

}

class Field_MRN_Descriptor : FieldPropertyDescriptor {

    private Type _PropertyType = typeof(string);

    public Field_MRN_Descriptor() : base("MRN") {
    }

    public override object GetValue(object component) {
        return ((VisitsForEntity)component).MRN;
    }

    public override void SetValue(object component, object Value) {
        ((VisitsForEntity)component).MRN = (string)Value;
    }

    public override Type PropertyType {
    get { return _PropertyType; }
    }

    public override Type ComponentType {
    get { return _ComponentType; }
    }

}

class Field_PatientClass_Descriptor : FieldPropertyDescriptor {

    private Type _PropertyType = typeof(string);

    public Field_PatientClass_Descriptor() : base("PatientClass") {
    }

    public override object GetValue(object component) {
        return ((VisitsForEntity)component).PatientClass;
    }

    public override void SetValue(object component, object Value) {
        ((VisitsForEntity)component).PatientClass = (string)Value;
    }

    public override Type PropertyType {
    get { return _PropertyType; }
    }

    public override Type ComponentType {
    get { return _ComponentType; }
    }

}

class Field_AdmissionType_Descriptor : FieldPropertyDescriptor {

    private Type _PropertyType = typeof(string);

    public Field_AdmissionType_Descriptor() : base("AdmissionType") {
    }

    public override object GetValue(object component) {
        return ((VisitsForEntity)component).AdmissionType;
    }

    public override void SetValue(object component, object Value) {
        ((VisitsForEntity)component).AdmissionType = (string)Value;
    }

    public override Type PropertyType {
    get { return _PropertyType; }
    }

    public override Type ComponentType {
    get { return _ComponentType; }
    }

}

class Field_AdmitDate_Descriptor : FieldPropertyDescriptor {

    /// <summary>
    /// The only descriptor typed DateTime, matching the AdmitDate column.
    /// </summary>
    private Type _PropertyType = typeof(DateTime);

    public Field_AdmitDate_Descriptor() : base("AdmitDate") {
    }

    public override object GetValue(object component) {
        return ((VisitsForEntity)component).AdmitDate;
    }

    /// <summary>
    /// Unboxing a null Value throws NullReferenceException, and a boxed value of another type
    /// throws InvalidCastException.
    /// </summary>
    public override void SetValue(object component, object Value) {
        ((VisitsForEntity)component).AdmitDate = (DateTime)Value;
    }

    public override Type PropertyType {
    get { return _PropertyType; }
    }

    public override Type ComponentType {
    get { return _ComponentType; }
    }

}

class Field_Service_Descriptor : FieldPropertyDescriptor {

    private Type _PropertyType = typeof(string);

    public Field_Service_Descriptor() : base("Service") {
    }

    public override object GetValue(object component) {
        return ((VisitsForEntity)component).Service;
    }

    public override void SetValue(object component, object Value) {
        ((VisitsForEntity)component).Service = (string)Value;
    }

    public override Type PropertyType {
    get { return _PropertyType; }
    }

    public override Type ComponentType {
    get { return _ComponentType; }
    }

}

class Field_Clinic_Descriptor : FieldPropertyDescriptor {

    private Type _PropertyType = typeof(string);

    public Field_Clinic_Descriptor() : base("Clinic") {
    }

    public override object GetValue(object component) {
        return ((VisitsForEntity)component).Clinic;
    }

    public override void SetValue(object component, object Value) {
        ((VisitsForEntity)component).Clinic = (string)Value;
    }

    public override Type PropertyType {
    get { return _PropertyType; }
    }

    public override Type ComponentType {
    get { return _ComponentType; }
    }

}

class Field_PatientType_Descriptor : FieldPropertyDescriptor {

    private Type _PropertyType = typeof(string);

    public Field_PatientType_Descriptor() : base("PatientType") {
    }

    public override object GetValue(object component) {
        return ((VisitsForEntity)component).PatientType;
    }

    public override void SetValue(object component, object Value) {
        ((VisitsForEntity)component).PatientType = (string)Value;
    }

    public override Type PropertyType {
    get { return _PropertyType; }
    }

    public override Type ComponentType {
    get { return _ComponentType; }
    }

}

class Field_FinancialClass_Descriptor : FieldPropertyDescriptor {

    private Type _PropertyType = typeof(string);

    public Field_FinancialClass_Descriptor() : base("FinancialClass") {
    }

    public override object GetValue(object component) {
        return ((VisitsForEntity)component).FinancialClass;
    }

    public override void SetValue(object component, object Value) {
        ((VisitsForEntity)component).FinancialClass = (string)Value;
    }

    public override Type PropertyType {
    get { return _PropertyType; }
    }

    public override Type ComponentType {
    get { return _ComponentType; }
    }

}

/// <summary>
/// The last descriptor, registered under "CurrLocation" in the static constructor. It follows the
/// same string pattern as the others.
/// </summary>
class Field_CurrLocation_Descriptor : FieldPropertyDescriptor {

    private Type _PropertyType = typeof(string);

    public Field_CurrLocation_Descriptor() : base("CurrLocation") {
    }

    public override object GetValue(object component) {
        return ((VisitsForEntity)component).CurrLocation;
    }

    public override void SetValue(object component, object Value) {
        ((VisitsForEntity)component).CurrLocation = (string)Value;
    }

    public override Type PropertyType {
    get { return _PropertyType; }
    }

    public override Type ComponentType {
    get { return _ComponentType; }
    }

}

#endregion

#endregion


}

#endregion

} //end of root namespace
