using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel;
using MicroFour.StrataFrame.Business;
using MicroFour.StrataFrame.Data;
using MicroFour.StrataFrame.Security;

namespace RENRITIA.Library
{
	/// <summary>
	/// Programs
	/// &lt;auto-generated&gt;
	/// </summary>
	[Serializable()]
	public class Programs : MicroFour.StrataFrame.Business.BusinessLayer 
	{
		#region Constructors

		/// <summary>
		/// Programs Constructor
		/// </summary>
		public Programs()
			: base()
		{
			//Initialize the component  
			InitializeComponent();
		}

		/// <summary>
		/// Programs Constructor
		/// </summary>
		/// <param name="container">IContainer</param>
		public Programs(System.ComponentModel.IContainer container)
			: base()
		{
			//you need to add this into the container so the 
			//container will remember it for garbage collection.
			container.Add(this);

			//Initialize the component 
			InitializeComponent();
		}

		/// <summary>
		/// Programs Constructor
		/// </summary>
		/// <param name="info">The Serialization Info</param>
		/// <param name="context">The Serialization Context</param>
		protected Programs(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			//Initialize the component 
			InitializeComponent();
		}

		/// <summary>
		/// Programs Static Constructor
		/// </summary>
		static Programs()
		{
			// Static field initializers run before this body, so both dictionaries already exist
			// here. Each key must match a column name used in CreateTableSchema and AllFieldsList.
			_PropertyDescriptors.Add("ProgramName", new Field_ProgramName_Descriptor());

			// CUSTOM_FIELD is registered only as an enum. It has no column, no descriptor and no
			// entry in the other field dictionaries.
			_FieldEnums.Add("ProgramName", ProgramsFieldNames.ProgramName);
			_FieldEnums.Add("CUSTOM_FIELD", ProgramsFieldNames.CUSTOM_FIELD);
		}

		#endregion

		#region Business Events

		/// <summary>
		/// This handler is attached in InitializeComponent. With an empty body, this class adds no
		/// broken rules for a row.
		/// </summary>
		private void Programs_CheckRulesOnCurrentRow(CheckRulesEventArgs e)
		{
		}

		/// <summary>
		/// This handler is attached in InitializeComponent. It sets no values on new rows.
		/// </summary>
		private void Programs_SetDefaultValues()
		{
		}
		#endregion

		#region IDisposable Support

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is null until InitializeComponent has run. Dispose(false) must not touch
			// other managed objects.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();	
			// 
			// Programs
			// 
			this.CheckRulesOnCurrentRow +=new MicroFour.StrataFrame.Business.BusinessLayer.CheckRulesOnCurrentRowEventHandler(Programs_CheckRulesOnCurrentRow);
			this.SetDefaultValues +=new MicroFour.StrataFrame.Business.BusinessLayer.SetDefaultValuesEventHandler(Programs_SetDefaultValues);
		}
		#endregion

		#region Required Properties

		/// <summary>
		/// Get RequiredFields
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override MicroFour.StrataFrame.Business.RequiredFieldsCollection RequiredFields
		{
			// This passes straight through to the base. The attributes above keep it out of the
			// property grid and out of designer-generated code.
			get
			{
				return base.RequiredFields;
			}
			set
			{
				base.RequiredFields = value;
			}
		}
		#endregion

		#region Parent Relationship Properties

		/// <summary>
		/// Set and Get the Parent Relationship
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override MicroFour.StrataFrame.Business.IBusinessParentRelationship ParentRelationship
		{
			// This is the same pass-through as RequiredFields, with the same attributes.
			get
			{
				return base.ParentRelationship;
			}
			set
			{
				base.ParentRelationship = value;
			}
		}
		#endregion

		#region Common Properties

		/// <summary>
		/// The string of comma seperated column names, enclosed in brackets []
		/// </summary>
		protected override string AllFieldNames
		{
			get
			{
				// This must list the same columns as AllFieldsList and CreateTableSchema, each in
				// brackets and separated by commas.
				return "[ProgramName]";
			}
		}

		/// <summary>
		/// The Name of the Database that this class accesses data from.
		/// </summary>
		public override String Database
		{
			get
			{
				return "CRM";
			}
		}

		/// <summary>
		/// The Name or Names of the fields that refer to the Database's primary
		/// key.  Normally used like:
		/// obj.Criteria.Add(new DBCriterion(obj.PrimaryKeyFields[0], "1"));
		/// for a discrete key, or a for a key that is composed of more than one
		/// field combine the criteria.
		/// </summary>
		public override String[] PrimaryKeyFields
		{
			get
			{
				return _PrimaryKeyFields;
			}
		}
        /// <summary>
        /// The program name is the whole key, so renaming a program changes the row's identity. It
        /// holds at most 50 characters, the same length as EntityProgram.EnrolledProgram.
        /// </summary>
        private static String[] _PrimaryKeyFields = new String[] 
        {
            "ProgramName"
        };

		/// <summary>
		/// The name of the table being accessed.
		/// </summary>
		public override String TableName
		{
			get
			{
				return "Programs";
			}
		}

		/// <summary>
		/// The Schema being accessed, for example "dbo".
		/// </summary>
		public override string TableSchema
		{
			get
			{
				return "dbo";
			}
		}

		/// <summary>
		/// This function creates the DataColumn schema data using the data provided by your database.
		/// </summary>
		/// <returns>DataColumn[]</returns>
		protected override DataColumn[] CreateTableSchema()
		{
			// The array size equals the column count. Column order follows AllFieldsList.
			DataColumn[] aColumns = new DataColumn[1];
			aColumns[0] = new DataColumn("ProgramName", typeof(String));

			return aColumns;
		}

		#endregion

		#region Business Rules
		/// <summary>
		/// Add Broken Rule
		/// </summary>
		/// <param name="Field">Field Name Enum</param>
		/// <param name="ErrorMessage">Error Message to display to the user</param>
		protected void AddBrokenRule(ProgramsFieldNames Field, string ErrorMessage)
		{
			base.AddBrokenRule(Field, ErrorMessage);
		}

		/// <summary>
		/// Add Broken Rule
		/// </summary>
		/// <param name="FieldName">The Field Name</param>
		/// <param name="ErrorMessage">Error Message to display to the user</param>
		protected void AddBrokenRule(string FieldName, string ErrorMessage)
		{
			base.AddBrokenRule(FieldName, ErrorMessage);
		}

		/// <summary>
		/// Add a Broken Rule with an Error Message Referenced by a key in the 
		/// registered business error messages file.
		/// </summary>
		/// <param name="Field">The Field Name</param>
		/// <param name="ErrorMessageKey">The key in the business error messages file for the error message.</param>
		protected void AddBrokenRuleByKey(ProgramsFieldNames Field, string ErrorMessageKey)
		{
			base.AddBrokenRuleByKey(Field, ErrorMessageKey);
		}

		/// <summary>
		/// Add a Broken Rule with an Error Message Referenced by a key in the 
		/// registered business error messages file.
		/// </summary>
		/// <param name="FieldName">The Field Name</param>
		/// <param name="ErrorMessageKey">The key in the business error messages file for the error message.</param>
		protected void AddBrokenRuleByKey(string FieldName, string ErrorMessageKey)
		{
			base.AddBrokenRuleByKey(FieldName, ErrorMessageKey);
		}
		#endregion

		#region Metadata Properties

		/// <summary>
		/// Gets an allocated and populate List(string) of all the fields.
		/// </summary>
		public override List<string> AllFieldsList
		{
			get
			{
				return _AllFieldsList;
			}
		}
		/// <summary>
		/// The getter returns this same static instance every time, so a change made through one
		/// object is seen by every object.
		/// </summary>
		private static List<string> _AllFieldsList = new List<string>
		(new string[] 
			{
				"ProgramName"
			});

		/// <summary>
		/// Gets FieldDbTypes Dictionary where Field Name is the Key and returns the Field Native DbType
		/// </summary>
		public override Dictionary<string, DbType> FieldDbTypes
		{
			get
			{
				return _FieldDbTypes;
			}
		}
		/// <summary>
		/// AnsiString is non-Unicode text.
		/// </summary>
		private static Dictionary<string, DbType> _FieldDbTypes = new Dictionary<string, DbType>(1)
			{
				{ "ProgramName", DbType.AnsiString }
			};

		/// <summary>
		/// Gets BusinessLayerFieldEnumDictionary  where Field Name is the Key and returns the Field Enum
		/// </summary>
		public override BusinessLayerFieldEnumDictionary FieldEnums
		{
			get
			{
				return _FieldEnums;
			}
		}
		/// <summary>
		/// A capacity of 2 covers ProgramName and CUSTOM_FIELD.
		/// </summary>
		private static BusinessLayerFieldEnumDictionary _FieldEnums = new BusinessLayerFieldEnumDictionary(2);

		/// <summary>
		/// Gets FieldLengths Dictionary where Field Name is the Key and returns the Field 
		/// MaximumLength; this value is set from the database for string fields.  A value
		/// of -1 represents the maximum length for nvarchar max.
		/// </summary>
		public override Dictionary<string, int> FieldLengths
		{
			get
			{
				return _FieldLengths;
			}
		}
		/// <summary>
		/// This is the maximum length in characters. Per the summary above, -1 would mean no limit.
		/// </summary>
		private static Dictionary<string, int> _FieldLengths = new Dictionary<string, int>(1)
			{
				{ "ProgramName", 50 }
			};

		/// <summary>
		/// Gets a dictionary of SqlDbTypes for the fields.
		/// </summary>
		public override Dictionary<string, int> FieldNativeDbTypes
		{
			get
			{
				return _FieldNativeDbTypes;
			}
		}
		/// <summary>
		/// This is the native type code for the column. Keep it in step with FieldDbTypes when a
		/// column's type changes.
		/// </summary>
		private static Dictionary<string, int> _FieldNativeDbTypes = new Dictionary<string, int>(1)
			{
				{ "ProgramName", (int)SqlDbType.VarChar }
			};

		/// <summary>
		/// Gets FieldDbTypes Dictionary where Field Name is the Key and returns the PermissionFieldKey
		/// </summary>
		public override Dictionary<string, string> FieldPermissionKeys
		{
			get
			{
				return _FieldPermissionKeys;
			}
		}
		private static Dictionary<string, string> _FieldPermissionKeys = new Dictionary<string, string>(1)
			{
				{ "ProgramName", string.Empty }
			};
		#endregion

		#region Class Properties
		/// <summary>
		/// Gets and Sets the ProgramName.
		/// Description: ProgramName
		/// </summary>
		[MicroFour.StrataFrame.UI.Windows.Forms.BusinessFieldDisplayInEditorAttribute]
		[Description("ProgramName")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public string ProgramName
		{
			get
			{
				// If the column holds DBNull, this cast throws InvalidCastException instead of
				// returning null.
				return ((string)(CurrentRow["ProgramName"]));
			}
			set
			{
				CurrentRow["ProgramName"] = value;
			}
		}
		#endregion

		#region Class Methods
		/// <summary>
		/// This method returns the type of the business layer ProgramsFieldNames enum
		/// </summary>
		/// <returns>System.Type</returns>
		public override Type GetFieldEnumType()
		{
			return typeof(ProgramsFieldNames);
		}
		#endregion

		#region Class Events
		/// <summary>
		/// CheckFieldSecurity EventHandler
		/// </summary>
		/// <param name="sender">The object that raised the event</param>
		/// <param name="e">CheckFieldSecurityEventArgs</param>
		public delegate void CheckFieldSecurityEventHandler(object sender, CheckFieldSecurityEventArgs<ProgramsFieldNames> e);

		/// <summary>
		/// This method creates the business layer CheckFieldSecurityEventArgs
		/// </summary>
		/// <param name="Field">The Field Name Enum</param>
		/// <param name="CustomField">The Column Name for a Custom Field</param>
		/// <param name="Perm">StrataFrame.Security.Permission</param>
		/// <returns>CheckFieldSecurityEventArgsBase</returns>
		protected override CheckFieldSecurityEventArgsBase CreateNewFieldSecurityEventArgs(Enum Field, string CustomField, Permission Perm)
		{
			// This creates the generic args type that OnCheckFieldSecurity casts to. Returning any
			// other type would make that cast throw.
			return new CheckFieldSecurityEventArgs<ProgramsFieldNames>(Field, CustomField, Perm);
		}
        private CheckFieldSecurityEventHandler _checkFieldSecurity;
        /// <summary>
        /// This event is raised when CheckFieldSecurity for a specific Enum.
        /// </summary>
        public event CheckFieldSecurityEventHandler CheckFieldSecurity
        {
            // Synchronized locks this instance, so concurrent add and remove calls cannot lose a
            // handler while the delegate is rebuilt.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._checkFieldSecurity = (CheckFieldSecurityEventHandler)System.Delegate.Combine(this._checkFieldSecurity, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._checkFieldSecurity = (CheckFieldSecurityEventHandler)System.Delegate.Remove(this._checkFieldSecurity, value);
            }
        }

		/// <summary>
		/// Called to raise the CheckFieldSecurity event
		/// </summary>
		/// <param name="e">CheckFieldSecurityEventArgsBase</param>
		protected override void OnCheckFieldSecurity(CheckFieldSecurityEventArgsBase e)
		{
			// With no subscribers the event is not raised, and e is left as it was created.
			if (_checkFieldSecurity != null)
			{
				// This cast only succeeds for args built by CreateNewFieldSecurityEventArgs.
				_checkFieldSecurity(this, (CheckFieldSecurityEventArgs<ProgramsFieldNames>)e);
			}
		}
		#endregion

		#region Property Descriptors
		/// <summary>
		/// The flag is static, so it is shared by every Programs instance in the process.
		/// </summary>
		private static bool _AreCustomDescriptorsEvaluated = false;
		private static Type _ComponentType = typeof(Programs);
		/// <summary>
		/// 6 is only an initial capacity. The static constructor adds one descriptor.
		/// </summary>
		private static PropertyDescriptorDictionary _PropertyDescriptors = new PropertyDescriptorDictionary(6);

		/// <summary>
		/// Gets whether the custom descriptors have already been evaluated; marks them as evaluated.
		/// </summary>
		protected override bool AreCustomDescriptorsEvaluated
		{
			get
			{
				// Reading this property has a side effect. Only the first read in the process
				// returns false, and every later read returns true.
				bool evaluated = _AreCustomDescriptorsEvaluated;
				_AreCustomDescriptorsEvaluated = true;
				return evaluated;
			}
		}

		/// <summary>
		/// Gets the property descriptors for the fields.
		/// </summary>
		protected override PropertyDescriptorDictionary PropertyDescriptors
		{
			get
			{
				return _PropertyDescriptors;
			}
		}

		/// <summary>
		/// Field Property Descriptor for ProgramName
		/// </summary>
		private class Field_ProgramName_Descriptor : FieldPropertyDescriptor
		{
			private Type _PropertyType = typeof(string);

			public Field_ProgramName_Descriptor()
				: base("ProgramName")
			{
			}

			public override object GetValue(object component)
			{
				// component must be a Programs instance. Any other type throws
				// InvalidCastException.
				return ((Programs)component).ProgramName;
			}

			/// <summary>
			/// Value must be a string or null. Any other type throws InvalidCastException.
			/// </summary>
			public override void SetValue(object component, object Value)
			{
				((Programs)component).ProgramName = (string)Value;
			}

			public override Type PropertyType
			{
				get
				{
					return _PropertyType;
				}
			}

			public override Type ComponentType
			{
				get
				{
					return Programs._ComponentType;
				}
			}
		}
		#endregion

		#region Field Names Enum
		/// <summary>
		/// The field names of the Programs table
		/// </summary>
		public enum ProgramsFieldNames : int
		{
			/// <summary>
			/// Each value matches the field's position in AllFieldsList. CUSTOM_FIELD comes after
			/// the last real field.
			/// </summary>
			ProgramName = 0,
			CUSTOM_FIELD = 1
		}
		#endregion
	}
}
