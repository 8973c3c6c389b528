namespace RENRITIA.Library
{
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MicroFour.StrataFrame;
    using MicroFour.StrataFrame.Data;
    using MicroFour.StrataFrame.Business;

    /// <summary>
    /// Users Business Object Library Class
    /// </summary>
    [Serializable()]
    public class Users : MicroFour.StrataFrame.Business.BusinessLayer
    {
        #region Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // components exists only after InitializeComponent has run, so it is checked for null.
            // Disposing it is limited to the explicit Dispose path.
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Subscribes the rule and default-value handlers. Every constructor calls it exactly once,
        /// and a second call on the same instance would run each handler twice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CheckRulesOnCurrentRow += new MicroFour.StrataFrame.Business.BusinessLayer.CheckRulesOnCurrentRowEventHandler(Users_CheckRulesOnCurrentRow);
            this.SetDefaultValues += new MicroFour.StrataFrame.Business.BusinessLayer.SetDefaultValuesEventHandler(Users_SetDefaultValues);

        }
#endregion

        #region Static and Constant Data Members

        /// <summary>
        /// LogonName alone is the key, so two users cannot share a logon name. The same static
        /// array is handed to every caller of PrimaryKeyFields.
        /// </summary>
        private static string[] _PrimaryKeyFields = new string[] { "LogonName"};

        #endregion
        
        #region Business Object Definition

        #region Associated objects

        #endregion

        #region Relationship properties

        /// <summary>
        /// Gets a reference to the current collection of required fields.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override MicroFour.StrataFrame.Business.RequiredFieldsCollection RequiredFields
        {
            get
            {
                // Overridden only to attach the attributes above, which hide the property from the
                // designer and keep it out of generated form code. Get and set pass straight
                // through to the base.
                return base.RequiredFields;
            }
            set
            {
                base.RequiredFields = value;
            }
        }

        /// <summary>
        /// Gets/sets an object that stores data about the business layer's parent relationship for a transactional unit of work.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override MicroFour.StrataFrame.Business.IBusinessParentRelationship ParentRelationship
        {
            get
            {
                // Overridden only for the designer-hiding attributes. Get and set pass straight
                // through to the base.
                return base.ParentRelationship;
            }
            set
            {
                base.ParentRelationship = value;
            }
        }
        
        #endregion

        #endregion
        
        #region Data Access

        /// <summary>
        /// Gets a list of all the field names of this business object.
        /// </summary>
        protected override string AllFieldNames
        {
            // Bracketed, comma-separated column list. It must name the same columns, in the same
            // order, as CreateTableSchema and _AllFieldsList.
            get { return "[LogonName],[FullName],[Permission]"; }
        }

        /// <summary>
        /// Gets the database of the business object.
        /// </summary>
        public override string Database
        {
            get { return "CRM"; }
        }

        /// <summary>
        /// Gets the primary key fields of this business object.
        /// </summary>
        public override string[] PrimaryKeyFields
        {
            get { return _PrimaryKeyFields; }
        }

        /// <summary>
        /// Gets the name of the primary table that relates to this business object.
        /// </summary>
        public override string TableName
        {
            get { return "Users"; }
        }

        /// <summary>
        /// Gets the table schema in a database structure independent format.
        /// </summary>
        public override string TableSchema
        {
            get { return "dbo"; }
        }

        /// <summary>
        /// Creates the table schema (in an independent format) that WOULD be associated with the business object if we were not using 
        /// a data database.
        /// </summary>
        protected override DataColumn[] CreateTableSchema()
        {
            // Three columns, all strings, in the same order as AllFieldNames. Adding a field means
            // growing this array and every static dictionary together.
            DataColumn[] tableSchema = new DataColumn[3];
            tableSchema[0] = new DataColumn("LogonName", typeof(String));
            tableSchema[1] = new DataColumn("FullName", typeof(String));
            tableSchema[2] = new DataColumn("Permission", typeof(String));
            return tableSchema;
        }

        #endregion
        
        #region Field Level Business Rules


        /// <summary>
        /// Adds a broken rule to the core rules collection based on a business rule that failed.
        /// </summary>
        protected void AddBrokenRule(UsersFieldNames Field, string ErrorMessage)
        {
            // The cast to Enum is what sends this to the base overload. Without it, overload
            // resolution picks this same UsersFieldNames method again and it recurses until the
            // stack overflows.
            this.AddBrokenRule((Enum)Field, ErrorMessage);
        }

        /// <summary>
        /// Adds a broken rule to the core rules collection based on a business rule that failed.
        /// </summary>
        protected void AddBrokenRule(string FieldName, string ErrorMessage)
        {
            // Calls base explicitly, because this.AddBrokenRule with a string would bind back to
            // this method and recurse.
            base.AddBrokenRule(FieldName, ErrorMessage);
        }

        
        /// <summary>
        /// Adds a broken rule to the core rules collection based on a business rule that failed.
        /// </summary>
        protected void AddBrokenRuleByKey(UsersFieldNames Field, string ErrorMessageKey)
        {
            // As with AddBrokenRule, the cast to Enum picks the base overload. Without it, this
            // method would call itself.
            this.AddBrokenRuleByKey((Enum)Field, ErrorMessageKey);
        }

        /// <summary>
        /// Adds a broken rule to the core rules collection based on a business rule that failed.
        /// </summary>
        protected void AddBrokenRuleByKey(string FieldName, string ErrorMessageKey)
        {
            // Calls base explicitly so the string overload does not call itself.
            base.AddBrokenRuleByKey(FieldName, ErrorMessageKey);
        }

        #endregion

       /// <summary>
        /// Gets a collection of all information fields in the business object.
        /// To access a list of all fields including primary keys, use AllFieldsList.
        /// </summary>
        public override System.Collections.Generic.List<string> AllFieldsList
        {
            get { return _AllFieldsList; }
        }
        private static System.Collections.Generic.List<string> _AllFieldsList;

        /// <summary>
        /// Gets a dictionary of field names and their relevant from the underlying database .
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, System.Data.DbType> FieldDbTypes
        {
            get { return _FieldDbTypes; }
        }
        private static System.Collections.Generic.Dictionary<string, System.Data.DbType> _FieldDbTypes;

        /// <summary>
        /// Gets a dictionary of field names and their relevant enumerator.
        /// </summary>
        public override MicroFour.StrataFrame.Business.BusinessLayerFieldEnumDictionary FieldEnums
        {
            get { return _FieldEnums; }
        }
        private static MicroFour.StrataFrame.Business.BusinessLayerFieldEnumDictionary _FieldEnums;

        /// <summary>
        /// Gets a dictionary of field names and their relevant maximum lengths.
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, int> FieldLengths
        {
            get { return _FieldLengths; }
        }
        private static System.Collections.Generic.Dictionary<string, int> _FieldLengths;

        /// <summary>
        /// Gets a dictionary of field names and their relevant native DbTypes from the underlying database.
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, int> FieldNativeDbTypes
        {
            get { return _FieldNativeDbTypes; }
        }
        private static System.Collections.Generic.Dictionary<string, int> _FieldNativeDbTypes;

        /// <summary>
        /// Gets a dictionary of field names and their relevant permission keys (optional).
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string> FieldPermissionKeys
        {
            get { return _FieldPermissionKeys; }
        }
        private static System.Collections.Generic.Dictionary<string, string> _FieldPermissionKeys;

        /// <summary>
        /// Gets/sets the LogonName.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [MicroFour.StrataFrame.UI.Windows.Forms.BusinessFieldDisplayInEditor()]
        [Description("LogonName")]
        public String LogonName
        {
            get
            {
                // Columns are looked up by the enum member's name, so each UsersFieldNames member
                // must be spelled exactly like its column. A database null comes back as
                // DBNull.Value, and the string cast then throws InvalidCastException.
                return((string)this.CurrentRow[UsersFieldNames.LogonName.ToString()]);
            }
            set
            {
                this.CurrentRow[UsersFieldNames.LogonName.ToString()] = value;
            }
        }

        /// <summary>
        /// Gets/sets the FullName.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [MicroFour.StrataFrame.UI.Windows.Forms.BusinessFieldDisplayInEditor()]
        [Description("FullName")]
        public String FullName
        {
            get
            {
                // Same rule as LogonName: the column name is the enum name, and a DBNull value
                // makes the cast throw.
                return((string)this.CurrentRow[UsersFieldNames.FullName.ToString()]);
            }
            set
            {
                this.CurrentRow[UsersFieldNames.FullName.ToString()] = value;
            }
        }

        /// <summary>
        /// Gets/sets the Permission.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [MicroFour.StrataFrame.UI.Windows.Forms.BusinessFieldDisplayInEditor()]
        [Description("Permission")]
        public String Permission
        {
            get
            {
                // Same rule as LogonName: the column name is the enum name, and a DBNull value
                // makes the cast throw.
                return((string)this.CurrentRow[UsersFieldNames.Permission.ToString()]);
            }
            set
            {
                this.CurrentRow[UsersFieldNames.Permission.ToString()] = value;
            }
        }
        
        #region Helper Methods and Properties

        /// <summary>
        /// Gets an enumerator representing all of the possible fields of this business object.
        /// </summary>
        public override Type GetFieldEnumType()
        {
            return typeof(UsersFieldNames);
        }

        /// <summary>
        /// Creates a new custom arguments object to pass to the security engine.
        /// </summary>
        protected override MicroFour.StrataFrame.Business.CheckFieldSecurityEventArgsBase CreateNewFieldSecurityEventArgs(Enum Field, string CustomField, MicroFour.StrataFrame.Security.Permission Perm)
        {
                // The argument type created here must be
                // CheckFieldSecurityEventArgs<UsersFieldNames>. OnCheckFieldSecurity casts to
                // exactly that type, and any other type would throw InvalidCastException there.
                return new MicroFour.StrataFrame.Business.CheckFieldSecurityEventArgs<UsersFieldNames>(Field, CustomField, Perm);
        }

        #endregion

        
        #region Field Level Security

        /// <summary>
        /// Delegate declaration.
        /// </summary>
        public delegate void CheckFieldSecurityEventHandler(object sender, MicroFour.StrataFrame.Business.CheckFieldSecurityEventArgs<UsersFieldNames> e);

        /// <summary>
        /// Event declaration, which is actually a multicast delegate
        /// variable.
        /// </summary>
        public event CheckFieldSecurityEventHandler CheckFieldSecurity;

        /// <summary>
        /// Allow callers from derived classes to invoke the CheckFieldSecurity event.
        /// </summary>
        protected override void OnCheckFieldSecurity(MicroFour.StrataFrame.Business.CheckFieldSecurityEventArgsBase e)
        {
            // With no subscribers, the security check raises nothing and the arguments pass
            // through unchanged.
            if(CheckFieldSecurity != null)
                CheckFieldSecurity(this, (MicroFour.StrataFrame.Business.CheckFieldSecurityEventArgs<UsersFieldNames>)e);
        }

        #endregion

        /// <summary>
        /// Enumerator for all database fields in this Business Object.
        /// </summary>
        public enum UsersFieldNames
        {
            /// <summary>
            /// Member names are used as column names through ToString() and as keys in the static
            /// dictionaries. Renaming one without renaming the column and every dictionary key
            /// breaks the lookups.
            /// </summary>
            LogonName,
            FullName,
            Permission,
            /// <summary>
            /// Non-database field.
            /// </summary>
            CUSTOM_FIELD
        }

        #region Property Descriptor Metadata

        #region Property Descriptors

        private class Field_LogonName_Descriptor : MicroFour.StrataFrame.Business.FieldPropertyDescriptor
        {
            private System.Type _PropertyType = typeof(string);

            /// <summary>
            /// Initializes a new instance of the Field_LogonName_Descriptor class.
            /// </summary>
            public Field_LogonName_Descriptor() : base("LogonName")
            {
            }

            /// <summary>
            /// Retrieves the value of the component's property field. This method does not visibly set (public) anything in a designer.
            /// </summary>
            /// <param name="component">A component with the property for which to retrieve the value.</param>
            /// <returns>The value of a property for a given component.</returns>
            public override object GetValue(object component)
            {
                // Throws InvalidCastException if the component is not a Users instance.
                return ((Users)component).LogonName;
            }

            /// <summary>
            /// Sets the value of the component to the current value field.
            /// </summary>
            /// <param name="component">The component with the property value that is to be set.</param>
            /// <param name="Value">The new value.</param>
            public override void SetValue(object component, object Value)
            {
                ((Users)component).LogonName = (string)Value;
            }

            /// <summary>
            /// Gets the type of the property's value.
            /// </summary>
            public override System.Type PropertyType
            {
                get{ return _PropertyType; }
            }

            /// <summary>
            /// Gets the type of the component this property is bound to.
            /// </summary>
            public override System.Type ComponentType
            {
                // Static field shared by all three descriptors, always typeof(Users).
                get{ return Users._ComponentType; }
            }
        }

        private class Field_FullName_Descriptor : MicroFour.StrataFrame.Business.FieldPropertyDescriptor
        {
            private System.Type _PropertyType = typeof(string);

            /// <summary>
            /// Initializes a new instance of the Field_FullName_Descriptor class.
            /// </summary>
            public Field_FullName_Descriptor() : base("FullName")
            {
            }

            /// <summary>
            /// Retrieves the value of the component's property field. This method does not visibly set (public) anything in a designer.
            /// </summary>
            /// <param name="component">A component with the property for which to retrieve the value.</param>
            /// <returns>The value of a property for a given component.</returns>
            public override object GetValue(object component)
            {
                // Throws InvalidCastException if the component is not a Users instance.
                return ((Users)component).FullName;
            }

            /// <summary>
            /// Sets the value of the component to the current value field.
            /// </summary>
            /// <param name="component">The component with the property value that is to be set.</param>
            /// <param name="Value">The new value.</param>
            public override void SetValue(object component, object Value)
            {
                ((Users)component).FullName = (string)Value;
            }

            /// <summary>
            /// Gets the type of the property's value.
            /// </summary>
            public override System.Type PropertyType
            {
                get{ return _PropertyType; }
            }

            /// <summary>
            /// Gets the type of the component this property is bound to.
            /// </summary>
            public override System.Type ComponentType
            {
                get{ return Users._ComponentType; }
            }
        }

        private class Field_Permission_Descriptor : MicroFour.StrataFrame.Business.FieldPropertyDescriptor
        {
            private System.Type _PropertyType = typeof(string);

            /// <summary>
            /// Initializes a new instance of the Field_Permission_Descriptor class.
            /// </summary>
            public Field_Permission_Descriptor() : base("Permission")
            {
            }

            /// <summary>
            /// Retrieves the value of the component's property field. This method does not visibly set (public) anything in a designer.
            /// </summary>
            /// <param name="component">A component with the property for which to retrieve the value.</param>
            /// <returns>The value of a property for a given component.</returns>
            public override object GetValue(object component)
            {
                // Throws InvalidCastException if the component is not a Users instance.
                return ((Users)component).Permission;
            }

            /// <summary>
            /// Sets the value of the component to the current value field.
            /// </summary>
            /// <param name="component">The component with the property value that is to be set.</param>
            /// <param name="Value">The new value.</param>
            public override void SetValue(object component, object Value)
            {
                ((Users)component).Permission = (string)Value;
            }

            /// <summary>
            /// Gets the type of the property's value.
            /// </summary>
            public override System.Type PropertyType
            {
                get{ return _PropertyType; }
            }

            /// <summary>
            /// Gets the type of the component this property is bound to.
            /// </summary>
            public override System.Type ComponentType
            {
                get{ return Users._ComponentType; }
            }
        }

        #endregion

        /// <summary>
        /// Static, so one flag covers every Users instance rather than each object having its own.
        /// </summary>
        private static bool _AreCustomDescriptorsEvaluated=false;
        private static MicroFour.StrataFrame.Business.PropertyDescriptorDictionary _PropertyDescriptors;
        private static System.Type _ComponentType = typeof(RENRITIA.Library.Users);

        /// <summary>
        /// Determines if the custom descriptors have been evaluated at least once, sets that value to true if they haven't
        /// and then returns the value from before it was set to true. This makes the descriptors optimize their refreshing
        /// and only check for custom rules the first time the collection is created or a full refresh occurs.
        /// </summary>
        protected override bool AreCustomDescriptorsEvaluated
        {
            // Reading this property changes it. It returns the old flag value and then sets the
            // shared static flag to true. So only the first read in the process returns false, for
            // all Users instances together, and any later read, even a diagnostic one, returns
            // true.
            get
            {
                bool OldValue = _AreCustomDescriptorsEvaluated;
                _AreCustomDescriptorsEvaluated = true;
                return OldValue;
            }
        }

        /// <summary>
        /// Gets the collection of property descriptors for this business object that facilitate automation support via design time and reflection.
        /// </summary>
        protected override MicroFour.StrataFrame.Business.PropertyDescriptorDictionary PropertyDescriptors
        {
            get { return _PropertyDescriptors; }
        }
        #endregion

        /// <summary>
        /// Builds the static field metadata and property descriptors.
        /// </summary>
        static Users()
        {
            // Each key must equal a property name that the matching descriptor reads and writes.
            _PropertyDescriptors = new MicroFour.StrataFrame.Business.PropertyDescriptorDictionary(8);
            _PropertyDescriptors.Add("LogonName", new Field_LogonName_Descriptor());
            _PropertyDescriptors.Add("FullName", new Field_FullName_Descriptor());
            _PropertyDescriptors.Add("Permission", new Field_Permission_Descriptor());

            // Order matches AllFieldNames and CreateTableSchema: LogonName, FullName, Permission.
            _AllFieldsList = new System.Collections.Generic.List<string>(3);
            _AllFieldsList.Add("LogonName");
            _AllFieldsList.Add("FullName");
            _AllFieldsList.Add("Permission");

            _FieldDbTypes = new System.Collections.Generic.Dictionary<string, System.Data.DbType>(3);
            // AnsiString matches the VarChar native types below, meaning single-byte, non-Unicode
            // text.
            _FieldDbTypes.Add("LogonName", System.Data.DbType.AnsiString);
            _FieldDbTypes.Add("FullName", System.Data.DbType.AnsiString);
            _FieldDbTypes.Add("Permission", System.Data.DbType.AnsiString);

            _FieldEnums = new MicroFour.StrataFrame.Business.BusinessLayerFieldEnumDictionary(4);
            _FieldEnums.Add("LogonName", UsersFieldNames.LogonName);
            _FieldEnums.Add("FullName", UsersFieldNames.FullName);
            _FieldEnums.Add("Permission", UsersFieldNames.Permission);
            _FieldEnums.Add("CUSTOM_FIELD", UsersFieldNames.CUSTOM_FIELD);

            _FieldLengths = new System.Collections.Generic.Dictionary<string, int>(3);
            // Maximum character lengths of the VarChar columns. LogonName and FullName allow up to
            // 50 characters and Permission up to 10, so a value like "Administrator" (13
            // characters) is longer than Permission allows.
            _FieldLengths.Add("LogonName", 50);
            _FieldLengths.Add("FullName", 50);
            _FieldLengths.Add("Permission", 10);

            _FieldNativeDbTypes = new System.Collections.Generic.Dictionary<string, int>(3);
            _FieldNativeDbTypes.Add("LogonName", (int)System.Data.SqlDbType.VarChar);
            _FieldNativeDbTypes.Add("FullName", (int)System.Data.SqlDbType.VarChar);
            _FieldNativeDbTypes.Add("Permission", (int)System.Data.SqlDbType.VarChar);

            _FieldPermissionKeys = new System.Collections.Generic.Dictionary<string, string>(3);
            // An empty key is stored for every field rather than leaving the key absent.
            _FieldPermissionKeys.Add("LogonName", string.Empty);
            _FieldPermissionKeys.Add("FullName", string.Empty);
            _FieldPermissionKeys.Add("Permission", string.Empty);
        }

        public Users() : base()
        {		
            InitializeComponent();
        }
        
        /// <summary>
        /// container.Add(this) runs before InitializeComponent. A null container throws
        /// NullReferenceException before any handler is wired.
        /// </summary>
        public Users(System.ComponentModel.IContainer container) : base()
        {
            ///
            /// Required for Windows.Forms Class Composition support
            ///
            container.Add(this);
            InitializeComponent();
        }
        
        /// <summary>
        /// Serialization constructor.
        /// </summary>
        protected Users(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
        {
            // This constructor does not chain to the others, so it must call InitializeComponent
            // itself to wire the handlers on the deserialized instance.
            InitializeComponent();
        }

		public void FillByLoginName(string loginName)
		{
			using (Microsoft.Data.SqlClient.SqlCommand cmd = new Microsoft.Data.SqlClient.SqlCommand())
			{
				cmd.CommandText = "SELECT " + this.AllFieldNames + " FROM [" + this.TableName + "] WHERE [LogonName] = @LogonName";
				cmd.Parameters.AddWithValue("@LogonName", loginName);
				this.FillDataTable(cmd);
			}
		}

        private void Users_CheckRulesOnCurrentRow(MicroFour.StrataFrame.Business.CheckRulesEventArgs e)
        {

        }

        private void Users_SetDefaultValues()
        {

        }

    }

}
