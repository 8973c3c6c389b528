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
	/// EntityProgram Business Class
	/// &lt;auto-generated&gt;
	/// </summary>
	[Serializable()]
	public class EntityProgram : MicroFour.StrataFrame.Business.BusinessLayer 
	{
		#region Constructors

		/// <summary>
		/// EntityProgram Constructor
		/// </summary>
		public EntityProgram()
			: base()
		{
			//Initialize the component  
			InitializeComponent();
		}

		/// <summary>
		/// EntityProgram Constructor
		/// </summary>
		/// <param name="container">IContainer</param>
		public EntityProgram(System.ComponentModel.IContainer container)
			: base()
		{
			//you need to add this into the container so the 
			//container will remember it for garbage collection.
			container.Add(this);

			//Initialize the component 
			InitializeComponent();
		}

		/// <summary>
		/// EntityProgram Constructor
		/// </summary>
		/// <param name="info">The Serialization Info</param>
		/// <param name="context">The Serialization Context</param>
		protected EntityProgram(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			//Initialize the component 
			InitializeComponent();
		}

		/// <summary>
		/// EntityProgram Static Constructor
		/// </summary>
		static EntityProgram()
		{
			// Static field initializers run before this body, so both dictionaries already exist
			// here. Each key must match a column name in CreateTableSchema, AllFieldsList and the
			// metadata dictionaries.
			_PropertyDescriptors.Add("MRN", new Field_MRN_Descriptor());
			_PropertyDescriptors.Add("EnrolledProgram", new Field_EnrolledProgram_Descriptor());

			// There are three enum entries for two columns. CUSTOM_FIELD has no column and no
			// descriptor.
			_FieldEnums.Add("MRN", EntityProgramFieldNames.MRN);
			_FieldEnums.Add("EnrolledProgram", EntityProgramFieldNames.EnrolledProgram);
			_FieldEnums.Add("CUSTOM_FIELD", EntityProgramFieldNames.CUSTOM_FIELD);
		}

		#endregion

		#region Business Events

		/// <summary>
		/// This handler is attached in InitializeComponent. With an empty body, this class adds no
		/// broken rules for a row.
		/// </summary>
		private void EntityProgram_CheckRulesOnCurrentRow(CheckRulesEventArgs e)
		{
		}

		/// <summary>
		/// This handler is attached in InitializeComponent. It sets no values on new rows, so both
		/// key fields must be filled by the caller.
		/// </summary>
		private void EntityProgram_SetDefaultValues()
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
			// EntityProgram
			// 
			this.CheckRulesOnCurrentRow +=new MicroFour.StrataFrame.Business.BusinessLayer.CheckRulesOnCurrentRowEventHandler(EntityProgram_CheckRulesOnCurrentRow);
			this.SetDefaultValues +=new MicroFour.StrataFrame.Business.BusinessLayer.SetDefaultValuesEventHandler(EntityProgram_SetDefaultValues);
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
				// Adding a column means updating this string, AllFieldsList, CreateTableSchema,
				// the metadata dictionaries, the descriptors, the static constructor and the enum
				// together.
				return "[MRN],[EnrolledProgram]";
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
        /// The key is the pair of fields. One MRN can appear in many rows, one per program, and the
        /// same pair identifies one row. A lookup by key needs a criterion on each field.
        /// </summary>
        private static String[] _PrimaryKeyFields = new String[] 
        {
            "MRN", "EnrolledProgram"
        };

		/// <summary>
		/// The name of the table being accessed.
		/// </summary>
		public override String TableName
		{
			get
			{
				return "EntityProgram";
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
			DataColumn[] aColumns = new DataColumn[2];
			aColumns[0] = new DataColumn("MRN", typeof(String));
			aColumns[1] = new DataColumn("EnrolledProgram", typeof(String));

			return aColumns;
		}
		#endregion

		#region Business Rules

		/// <summary>
		/// Add Broken Rule
		/// </summary>
		/// <param name="Field">Field Name Enum</param>
		/// <param name="ErrorMessage">Error Message to display to the user</param>
		protected void AddBrokenRule(EntityProgramFieldNames Field, string ErrorMessage)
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
		protected void AddBrokenRuleByKey(EntityProgramFieldNames Field, string ErrorMessageKey)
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
				"MRN", "EnrolledProgram"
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
		/// Both columns are AnsiString, which is non-Unicode text.
		/// </summary>
		private static Dictionary<string, DbType> _FieldDbTypes = new Dictionary<string, DbType>(2)
			{
				{ "MRN", DbType.AnsiString }, { "EnrolledProgram", DbType.AnsiString }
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
		/// A capacity of 3 covers the two fields plus CUSTOM_FIELD.
		/// </summary>
		private static BusinessLayerFieldEnumDictionary _FieldEnums = new BusinessLayerFieldEnumDictionary(3);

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
		/// MRN holds up to 36 characters. EnrolledProgram holds up to 50, the same length as
		/// Programs.ProgramName.
		/// </summary>
		private static Dictionary<string, int> _FieldLengths = new Dictionary<string, int>(2)
			{
				{ "MRN", 36 }, { "EnrolledProgram", 50 }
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
		/// Both columns use the same native code, matching their shared AnsiString type in
		/// FieldDbTypes.
		/// </summary>
		private static Dictionary<string, int> _FieldNativeDbTypes = new Dictionary<string, int>(2)
			{
				{ "MRN", (int)SqlDbType.VarChar }, { "EnrolledProgram", (int)SqlDbType.VarChar }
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
		private static Dictionary<string, string> _FieldPermissionKeys = new Dictionary<string, string>(2)
			{
				{ "MRN", string.Empty }, { "EnrolledProgram", string.Empty }
			};
		#endregion

		#region Class Properties


		/// <summary>
		/// Gets and Sets the MRN.
		/// Description: MRN
		/// </summary>
		[MicroFour.StrataFrame.UI.Windows.Forms.BusinessFieldDisplayInEditorAttribute]
		[Description("MRN")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public string MRN
		{
			get
			{
				// If the column holds DBNull, this cast throws InvalidCastException instead of
				// returning null.
				return ((string)(CurrentRow["MRN"]));
			}
			set
			{
				CurrentRow["MRN"] = value;
			}
		}


		/// <summary>
		/// Gets and Sets the EnrolledProgram.
		/// Description: EnrolledProgram
		/// </summary>
		[MicroFour.StrataFrame.UI.Windows.Forms.BusinessFieldDisplayInEditorAttribute]
		[Description("EnrolledProgram")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public string EnrolledProgram
		{
			get
			{
				// If the column holds DBNull, this cast throws InvalidCastException instead of
				// returning null.
				return ((string)(CurrentRow["EnrolledProgram"]));
			}
			set
			{
				CurrentRow["EnrolledProgram"] = value;
			}
		}
		#endregion

		#region Class Methods

		/// <summary>
		/// This method returns the type of the business layer EntityProgramFieldNames enum
		/// </summary>
		/// <returns>System.Type</returns>
		public override Type GetFieldEnumType()
		{
			return typeof(EntityProgramFieldNames);
		}
		#endregion

		#region Class Events
		/// <summary>
		/// CheckFieldSecurity EventHandler
		/// </summary>
		/// <param name="sender">The object that raised the event</param>
		/// <param name="e">CheckFieldSecurityEventArgs</param>
		public delegate void CheckFieldSecurityEventHandler(object sender, CheckFieldSecurityEventArgs<EntityProgramFieldNames> e);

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
			return new CheckFieldSecurityEventArgs<EntityProgramFieldNames>(Field, CustomField, Perm);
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
				_checkFieldSecurity(this, (CheckFieldSecurityEventArgs<EntityProgramFieldNames>)e);
			}
		}
		#endregion

		#region Property Descriptors
		/// <summary>
		/// The flag is static, so it is shared by every EntityProgram instance in the process.
		/// </summary>
		private static bool _AreCustomDescriptorsEvaluated = false;
		private static Type _ComponentType = typeof(EntityProgram);
		/// <summary>
		/// 7 is only an initial capacity. The static constructor adds two descriptors.
		/// </summary>
		private static PropertyDescriptorDictionary _PropertyDescriptors = new PropertyDescriptorDictionary(7);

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
		/// Field Property Descriptor for MRN
		/// </summary>
		private class Field_MRN_Descriptor : FieldPropertyDescriptor
		{
			private Type _PropertyType = typeof(string);

			public Field_MRN_Descriptor()
				: base("MRN")
			{
			}

			public override object GetValue(object component)
			{
				// component must be an EntityProgram instance. Any other type throws
				// InvalidCastException.
				return ((EntityProgram)component).MRN;
			}

			/// <summary>
			/// Value must be a string or null. Any other type throws InvalidCastException.
			/// </summary>
			public override void SetValue(object component, object Value)
			{
				((EntityProgram)component).MRN = (string)Value;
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
					return EntityProgram._ComponentType;
				}
			}
		}

		/// <summary>
		/// Field Property Descriptor for EnrolledProgram
		/// </summary>
		private class Field_EnrolledProgram_Descriptor : FieldPropertyDescriptor
		{
			private Type _PropertyType = typeof(string);

			public Field_EnrolledProgram_Descriptor()
				: base("EnrolledProgram")
			{
			}

			public override object GetValue(object component)
			{
				// component must be an EntityProgram instance. Any other type throws
				// InvalidCastException.
				return ((EntityProgram)component).EnrolledProgram;
			}

			/// <summary>
			/// Value must be a string or null. Any other type throws InvalidCastException.
			/// </summary>
			public override void SetValue(object component, object Value)
			{
				((EntityProgram)component).EnrolledProgram = (string)Value;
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
					return EntityProgram._ComponentType;
				}
			}
		}
		#endregion

		#region Field Names Enum
		/// <summary>
		/// The field names of the EntityProgram table
		/// </summary>
		public enum EntityProgramFieldNames : int
		{
			/// <summary>
			/// Each value matches the field's position in AllFieldsList, with MRN at 0 and
			/// EnrolledProgram at 1. CUSTOM_FIELD comes after the last real field.
			/// </summary>
			MRN = 0,
			EnrolledProgram = 1,
			CUSTOM_FIELD = 2
		}
		#endregion
	}
}
