// Stand-in for the business-object framework (namespace MicroFour.StrataFrame), with data in SQLite
// in place of SQL Server. Only the members that the business objects of this library use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using MicroFour.StrataFrame.Data;
using MicroFour.StrataFrame.Security;
using Microsoft.Data.Sqlite;

namespace MicroFour.StrataFrame.Business
{
    /// <summary>
    /// Base of every business object: one table of the database, its rows in CurrentDataTable and a
    /// current row that the typed properties of the derived class read and write.
    /// </summary>
    [Serializable]
    [KnownType(typeof(DataTable))]
    public abstract class BusinessLayer : Component, ICustomTypeDescriptor, ISerializable
    {
        public delegate void CheckRulesOnCurrentRowEventHandler(CheckRulesEventArgs e);
        public delegate void SetDefaultValuesEventHandler();

        public event CheckRulesOnCurrentRowEventHandler CheckRulesOnCurrentRow;
        public event SetDefaultValuesEventHandler SetDefaultValues;

        private RequiredFieldsCollection _RequiredFields = new RequiredFieldsCollection();
        private IBusinessParentRelationship _ParentRelationship;

        protected BusinessLayer()
        {
            this.CurrentDataTable = this.CreateDataTable();
        }

        /// <summary>
        /// Restores the rows and the current row that GetObjectData wrote.
        /// </summary>
        protected BusinessLayer(SerializationInfo info, StreamingContext context)
        {
            this.CurrentDataTable = (DataTable)info.GetValue("CurrentDataTable", typeof(DataTable));
            this.CurrentRowIndex = info.GetInt32("CurrentRowIndex");
        }

        protected abstract string AllFieldNames { get; }
        public abstract string Database { get; }
        public abstract string[] PrimaryKeyFields { get; }
        public abstract string TableName { get; }
        public abstract string TableSchema { get; }
        protected abstract DataColumn[] CreateTableSchema();
        public abstract List<string> AllFieldsList { get; }
        public abstract Dictionary<string, DbType> FieldDbTypes { get; }
        public abstract BusinessLayerFieldEnumDictionary FieldEnums { get; }
        public abstract Dictionary<string, int> FieldLengths { get; }
        public abstract Dictionary<string, int> FieldNativeDbTypes { get; }
        public abstract Dictionary<string, string> FieldPermissionKeys { get; }
        public abstract Type GetFieldEnumType();
        protected abstract CheckFieldSecurityEventArgsBase CreateNewFieldSecurityEventArgs(Enum Field, string CustomField, Permission Perm);
        protected abstract void OnCheckFieldSecurity(CheckFieldSecurityEventArgsBase e);
        protected abstract bool AreCustomDescriptorsEvaluated { get; }
        protected abstract PropertyDescriptorDictionary PropertyDescriptors { get; }

        public virtual RequiredFieldsCollection RequiredFields
        {
            get { return _RequiredFields; }
            set { _RequiredFields = value; }
        }

        public virtual IBusinessParentRelationship ParentRelationship
        {
            get { return _ParentRelationship; }
            set { _ParentRelationship = value; }
        }

        #region Rows

        public DataTable CurrentDataTable { get; private set; }

        public int CurrentRowIndex { get; set; }

        public DataRow CurrentRow
        {
            get { return this.CurrentDataTable.Rows[this.CurrentRowIndex]; }
        }

        /// <summary>
        /// Runs the command's text and parameters on the SQLite database named by Database and loads
        /// the rows into a new table shaped by CreateTableSchema.
        /// </summary>
        public void FillDataTable(DbCommand cmd)
        {
            DataTable table = this.CreateDataTable();
            using (SqliteConnection conn = new SqliteConnection(DatabaseConnections.ConnectionStrings[this.Database]))
            using (SqliteCommand sqlite = new SqliteCommand(cmd.CommandText, conn))
            {
                // Only each parameter's name and value are copied, with null sent as DBNull. Type,
                // size and direction are dropped here, whereas running the given command itself,
                // as the framework does against SQL Server, keeps them.
                foreach (DbParameter param in cmd.Parameters)
                    sqlite.Parameters.AddWithValue(param.ParameterName, param.Value ?? DBNull.Value);
                conn.Open();
                using (SqliteDataReader reader = sqlite.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        DataRow row = table.NewRow();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            object value = reader.GetValue(i);
                            DataColumn column = table.Columns[reader.GetName(i)];
                            row[column] = value is DBNull ? value : Convert.ChangeType(value, column.DataType, CultureInfo.InvariantCulture);
                        }
                        table.Rows.Add(row);
                    }
                }
            }
            table.AcceptChanges();
            this.CurrentDataTable = table;
            this.CurrentRowIndex = 0;
        }

        private DataTable CreateDataTable()
        {
            DataTable table = new DataTable(this.TableName);
            table.Columns.AddRange(this.CreateTableSchema());
            return table;
        }

        #endregion

        #region Broken Rules

        public List<BrokenRule> BrokenRules { get; } = new List<BrokenRule>();

        protected void AddBrokenRule(Enum Field, string ErrorMessage)
        {
            this.AddBrokenRule(Field.ToString(), ErrorMessage);
        }

        protected void AddBrokenRule(string FieldName, string ErrorMessage)
        {
            this.BrokenRules.Add(new BrokenRule(FieldName, ErrorMessage, null));
        }

        protected void AddBrokenRuleByKey(Enum Field, string ErrorMessageKey)
        {
            this.AddBrokenRuleByKey(Field.ToString(), ErrorMessageKey);
        }

        protected void AddBrokenRuleByKey(string FieldName, string ErrorMessageKey)
        {
            this.BrokenRules.Add(new BrokenRule(FieldName, null, ErrorMessageKey));
        }

        #endregion

        #region Field Security

        /// <summary>
        /// Asks the field's access: an empty permission key is granted, any other is not, and a
        /// CheckFieldSecurity handler may change the answer.
        /// </summary>
        public Permission GetFieldPermission(string FieldName)
        {
            Enum field;
            string customField = null;
            if (!this.FieldEnums.TryGetValue(FieldName, out field))
            {
                field = this.FieldEnums["CUSTOM_FIELD"];
                customField = FieldName;
            }
            string key;
            if (!this.FieldPermissionKeys.TryGetValue(FieldName, out key))
                key = string.Empty;
            CheckFieldSecurityEventArgsBase e = this.CreateNewFieldSecurityEventArgs(field, customField, new Permission(key, key.Length == 0));
            this.OnCheckFieldSecurity(e);
            return e.Permission;
        }

        #endregion

        #region Binding

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return new PropertyDescriptorCollection(this.PropertyDescriptors.Values.ToArray<PropertyDescriptor>());
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
        {
            return ((ICustomTypeDescriptor)this).GetProperties();
        }

        object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd) { return this; }
        AttributeCollection ICustomTypeDescriptor.GetAttributes() { return TypeDescriptor.GetAttributes(this, true); }
        string ICustomTypeDescriptor.GetClassName() { return TypeDescriptor.GetClassName(this, true); }
        string ICustomTypeDescriptor.GetComponentName() { return TypeDescriptor.GetComponentName(this, true); }
        TypeConverter ICustomTypeDescriptor.GetConverter() { return TypeDescriptor.GetConverter(this, true); }
        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() { return TypeDescriptor.GetDefaultEvent(this, true); }
        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() { return TypeDescriptor.GetDefaultProperty(this, true); }
        object ICustomTypeDescriptor.GetEditor(Type editorBaseType) { return TypeDescriptor.GetEditor(this, editorBaseType, true); }
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents() { return TypeDescriptor.GetEvents(this, true); }
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) { return TypeDescriptor.GetEvents(this, attributes, true); }

        #endregion

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("CurrentDataTable", this.CurrentDataTable);
            info.AddValue("CurrentRowIndex", this.CurrentRowIndex);
        }
    }
}
