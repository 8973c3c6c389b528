/*
 * Maps the Movies table in the dbo schema onto a strongly typed business object. Each of the
 * twelve columns gets a typed property that reads or writes the same-named cell of CurrentRow, an
 * enum member, and a nested property descriptor that wraps the property for data binding. The
 * static constructor builds shared per-type lookup tables once: field list, DbTypes, enum map,
 * lengths, native type codes, permission keys and descriptors. The override properties hand these
 * tables to the BusinessLayer base. Field security goes from the base through
 * CreateNewFieldSecurityEventArgs, which builds enum-typed arguments, to OnCheckFieldSecurity,
 * which casts them back and raises CheckFieldSecurity. A new column has to be added in step to the
 * enum, AllFieldNames, CreateTableSchema, a property, a descriptor class and every static table.
 */
namespace BusinessObjectLibrary
{
	#region Using Directives

	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.Data.Common;
	using System.Transactions;
	using System.ComponentModel;

	using MicroFour.StrataFrame;

	using MicroFour.StrataFrame.Data;
	using MicroFour.StrataFrame.Data.SqlClient;

	using MicroFour.StrataFrame.Security;
	using MicroFour.StrataFrame.Security.SqlClient;

	using MicroFour.StrataFrame.Business;
	using MicroFour.StrataFrame.Business.SqlClient;

	using MicroFour.StrataFrame.UI.Windows.Forms;

	#endregion // Using Directives

	[Serializable()]
	public partial class BusinessObject1 : BusinessLayer
	{

		#region Fields
		/// <summary>
		/// Names each column plus CUSTOM_FIELD, in the same order as CreateTableSchema and
		/// AllFieldNames. This is the type the typed AddBrokenRule and AddBrokenRuleByKey overloads
		/// and the security event arguments take, so field-specific rules and checks name a column
		/// through it.
		/// </summary>
		public enum BusinessObject1FieldNames
		{
			/// <summary>
			/// mv_pk is member 0 and CUSTOM_FIELD is member 12. CUSTOM_FIELD has no column,
			/// property or descriptor, and besides this enum it appears only in the _FieldEnums
			/// map.
			/// </summary>
			mv_pk				
			, mv_Title					
			, mv_st_pk			
			, mv_Year				
			, mv_Description              	
			, mv_Rating                 
			, mv_UPC      					
			, mv_DvdReleaseDate
			, mv_Status
			, mv_CreatedAt
			, mv_CreatedBy
			, mv_Version
			, CUSTOM_FIELD
		}

		/// <summary>
		/// These tables are static, shared by all instances and filled once by the static
		/// constructor, so every instance sees the same collections.
		/// </summary>
		private static List<string> _AllFieldsList;
		private static Dictionary<string, DbType> _FieldDbTypes;
		private static BusinessLayerFieldEnumDictionary _FieldEnums;
		private static Dictionary<string, int> _FieldLengths;
		private static Dictionary<string, int> _FieldNativeDbTypes;
		private static Dictionary<string, string> _FieldPermissionKeys;
		/// <summary>
		/// Starts false and is set to true by the first read of AreCustomDescriptorsEvaluated, for
		/// the whole type rather than per instance.
		/// </summary>
		private static bool _AreCustomDescriptorsEvaluated = false;
		/// <summary>
		/// Maps each column name to an instance of its nested descriptor class; it is filled in the
		/// static constructor and returned by PropertyDescriptors.
		/// </summary>
		private static PropertyDescriptorDictionary _PropertyDescriptors;
		/// <summary>
		/// Assigned last in the static constructor and returned by every descriptor's
		/// ComponentType.
		/// </summary>
		private static Type _ComponentType;
		#endregion // Fields

		#region Properties

		/// <summary>
		/// Overridden only to apply Browsable(false) and Hidden serialization, which keep the
		/// property out of the designer's property grid and out of designer-generated code; get and
		/// set pass straight to the base.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override RequiredFieldsCollection RequiredFields
		{
			get { return base.RequiredFields; }
			set { base.RequiredFields = value; }
		}

		/// <summary>
		/// Same pattern as RequiredFields: hidden from the designer, with both accessors delegating
		/// to the base unchanged.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override IBusinessParentRelationship ParentRelationship
		{
			get	{ return base.ParentRelationship; }
			set { base.ParentRelationship = value; }
		}

		#endregion // Properties

		#region AllFieldNames Property
		/// <summary>
		/// Property returns a comma separated list of all of the field names..  This can be used as the
		/// field list in a T-SQL select statement
		/// </summary>
		protected override string AllFieldNames
		{
			get 
			{
				// The column order matches the enum and CreateTableSchema, and each name is
				// bracketed so the string drops straight into a select list. FillAll in the
				// partial class selects * plus ItemsCount instead of using this list.
				return "[mv_pk],[mv_Title],[mv_st_pk],[mv_Year],[mv_Description],[mv_Rating],[mv_UPC],[mv_DvdReleaseDate],[mv_Status],[mv_CreatedAt],[mv_CreatedBy],[mv_Version]"; 
			}
		}
		#endregion // AllFieldNames Property

		#region Database Schema Property
		public override string Database
		{
			get 
			{
				// A fixed name with no per-instance or configuration lookup; changing the target
				// database means editing this string.
				return "StrataFlix";
			}
		}
		#endregion // Database Schema Property

		#region PrimaryKeyFields Property
		/// <summary>
		/// This returns a list of fields defined as the PrimaryKeyFields for this busines object
		/// </summary>
		public override string[] PrimaryKeyFields
		{
			// Returns the static array declared in the other part of this partial class, which
			// holds the single key column mv_pk; the same array instance is returned on every
			// call.
			get { return _PrimaryKeyFields; }
		}
		#endregion PrimaryKeyFields Property

		#region TableName Property
		/// <summary>
		/// This identifies the table name that contains the data
		/// </summary>
		public override string TableName
		{
			// TableName, TableSchema and Database are fixed strings, so moving the table means
			// editing them here.
			get {return "Movies";}
		}
		#endregion // TableName Property

		#region TableSchema Property
		public override string TableSchema
		{
			get {return "dbo";}
		}
		#endregion // TableSchema Property

		#region CreateTableSchema Method
		/// <summary>
		/// This method constructs an array of DataColumns that represent the shape of the table's schema
		/// </summary>
		/// <returns></returns>
		protected override DataColumn[] CreateTableSchema()
		{
			// Twelve slots, indexed 0 to 11 in enum order. The array size must equal the number of
			// assignments below, or the trailing slots stay null.
			DataColumn[] cols = new DataColumn[12];

			cols[0] = new DataColumn("mv_pk", typeof(int));
			cols[1] = new DataColumn("mv_Title", typeof(string));
			// mv_st_pk is the only Int64 column, matching its long property, its long descriptor
			// and DbType.Int64 in the static constructor.
			cols[2] = new DataColumn("mv_st_pk", typeof(Int64));
			// mv_Year is held as text, not a number, matching its string property,
			// DbType.AnsiString and a length of 4 in _FieldLengths.
			cols[3] = new DataColumn("mv_Year", typeof(string));
			cols[4] = new DataColumn("mv_Description", typeof(string));
			cols[5] = new DataColumn("mv_Rating", typeof(int));
			cols[6] = new DataColumn("mv_UPC", typeof(string));
			// The two DateTime columns are mv_DvdReleaseDate and mv_CreatedAt; their properties
			// cast straight to DateTime.
			cols[7] = new DataColumn("mv_DvdReleaseDate", typeof(DateTime));
			cols[8] = new DataColumn("mv_Status", typeof(int));
			cols[9] = new DataColumn("mv_CreatedAt", typeof(DateTime));
			cols[10] = new DataColumn("mv_CreatedBy", typeof(int));
			cols[11] = new DataColumn("mv_Version", typeof(int));

			return cols;
		}
		#endregion // CreateTableSchema Method

		#region AddBrokenRule Methods

		/// <summary>
		/// This method allows developers to add broken rules by passing the fieldname and error message to this method.  
		/// This method will add a new instance of BrokenRule to the BrokenRulesList object for this business object instance.
		/// </summary>
		/// <param name="Field">BusinessObject1.BusinessObject1FieldNames as System.Enum for the fieldName of the broken rule</param>
		/// <param name="ErrorMessage">String that represents the error message for the broken rule</param>
		protected void AddBrokenRule(BusinessObject1.BusinessObject1FieldNames Field, string ErrorMessage)
		{
			// Forwards the typed member to the base as System.Enum, so a broken rule can name a
			// column without a string literal.
			base.AddBrokenRule(Field, ErrorMessage);
		}

		/// <summary>
		/// This method allows developers to add broken rules by passing the fieldname and error message to this method.  
		/// This method will add a new instance of BrokenRule to the BrokenRulesList object for this business object instance.
		/// </summary>
		/// <param name="FieldName">String that is the name of the field of the broken rule</param>
		/// <param name="ErrorMessage">String that represents the error message for the broken rule</param>
		protected void AddBrokenRule(string FieldName, string ErrorMessage)
		{
			// Forwards the name unchanged; no check is made here that it matches a column.
			base.AddBrokenRule(FieldName, ErrorMessage);
		}
		#endregion // AddBrokenRule Methods

		#region AddBrokenRuleByKey Methods

		/// <summary>
		/// This method allows developers to add broken rules by passing the fieldname and error message to this method.  
		/// This method will add a new instance of BrokenRule to the BrokenRulesList object for this business object instance.
		/// </summary>
		/// <param name="Field">BusinessObject1.BusinessObject1FieldNames as System.Enum for the fieldName of the broken rule</param>
		/// <param name="ErrorMessageKey">String key resource for the error message for this broken rule</param>
		protected void AddBrokenRuleByKey(BusinessObject1.BusinessObject1FieldNames Field, string ErrorMessageKey)
		{
			// Works like AddBrokenRule, except the second argument is a resource key for the
			// message rather than the message text.
			base.AddBrokenRuleByKey(Field, ErrorMessageKey);
		}

		/// <summary>
		/// This method allows developers to add broken rules by passing the fieldname and error message to this method.  
		/// This method will add a new instance of BrokenRule to the BrokenRulesList object for this business object instance.
		/// </summary>
		/// <param name="FieldName">String that is the name of the field of the broken rule</param>
		/// <param name="ErrorMessageKey">String key resource for the error message for this broken rule</param>
		protected void AddBrokenRuleByKey(string FieldName, string ErrorMessageKey)
		{
			base.AddBrokenRuleByKey(FieldName, ErrorMessageKey);
		}
		#endregion // AddBrokenRuleByKey Methods
		#region Security

		#region Properties


		/// <summary>
		/// These six overrides return the static tables built in the static constructor; each
		/// returns the same shared object every time.
		/// </summary>
		public override List<string> AllFieldsList { get { return _AllFieldsList;}}
		 
		public override Dictionary<string, DbType> FieldDbTypes { get { return _FieldDbTypes;}}
		 
		public override BusinessLayerFieldEnumDictionary FieldEnums { get { return _FieldEnums;}}
		 
		public override Dictionary<string, int> FieldLengths { get { return _FieldLengths;}}
		 
		public override Dictionary<string, int> FieldNativeDbTypes { get { return _FieldNativeDbTypes;}}
		 
		public override Dictionary<string, string> FieldPermissionKeys { get { return _FieldPermissionKeys;}}
 
		#endregion // Properties

        #region EnumTranslation
        public override Type GetFieldEnumType()
        {
            // Tells the base which enum type names this object's fields:
            // BusinessObject1FieldNames, the same type used in _FieldEnums.
            return typeof(BusinessObject1.BusinessObject1FieldNames);
        }

		protected override CheckFieldSecurityEventArgsBase CreateNewFieldSecurityEventArgs(Enum Field, string CustomField, string PermissionKey, PermissionInfo Perm)
		{
			// Builds the generic argument type that OnCheckFieldSecurity later casts back to.
			// Changing the type argument here without changing that cast would make the cast throw
			// InvalidCastException.
			return new CheckFieldSecurityEventArgs<BusinessObject1.BusinessObject1FieldNames>(Field, CustomField,  PermissionKey, Perm);
		}

		#endregion // EnumTranslation

		#region Events
		/// <summary>
		/// This event handler is used for field level security where team members can implement
		/// field security in the business logic based on implicit custom permission keys.  This event
		/// is raised from the ValidateFieldAccess method which is performed from the Entity's
		/// schema validation event handler.
		/// </summary>
		public event CheckFieldSecurityEventHandler CheckFieldSecurity;
		/// <summary>
		/// Handlers receive arguments typed with BusinessObject1FieldNames, so they can compare or
		/// switch on field members directly.
		/// </summary>
		public delegate void CheckFieldSecurityEventHandler(object sender, CheckFieldSecurityEventArgs<BusinessObject1.BusinessObject1FieldNames> e);

		protected override void OnCheckFieldSecurity(CheckFieldSecurityEventArgsBase e)
		{
			// Nothing is raised when there are no subscribers. The cast depends on e having been
			// created by CreateNewFieldSecurityEventArgs above.
			if (CheckFieldSecurity != null)
				CheckFieldSecurity(this, (CheckFieldSecurityEventArgs<BusinessObject1.BusinessObject1FieldNames>)e);
		}

		#endregion // Events
		#endregion // Security

		#region Field properties

		/// <summary>
		/// Each column property reads and writes the CurrentRow cell of the same name. The getter
		/// unboxes directly, so a DBNull cell raises InvalidCastException; ItemsCount in the
		/// partial class instead maps DBNull to 0.
		/// </summary>
		[
		BusinessFieldDisplayInEditor()
		, Browsable(false)
		, Description("mv_pk")
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public int mv_pk 
		{
			get 
			{
				// Example: a row holding 42 in mv_pk returns 42. The boxed value must be exactly
				// an Int32, because unboxing does not convert between numeric types.
				return (int)this.CurrentRow["mv_pk"]; 
			}
			set
			{
				this.CurrentRow["mv_pk"] = value; 
			}
		}


		[
		BusinessFieldDisplayInEditor()
		, Browsable(false)
		, Description("mv_Title")
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public string mv_Title 
		{
			get 
			{
				return (string)this.CurrentRow["mv_Title"]; 
			}
			set
			{
				this.CurrentRow["mv_Title"] = value; 
			}
		}


		[
		BusinessFieldDisplayInEditor()
		, Browsable(false)
		, Description("mv_st_pk")
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public long mv_st_pk 
		{
			get 
			{
				// Unboxed as long because the column is Int64; reading it as int would throw.
				return (long)this.CurrentRow["mv_st_pk"]; 
			}
			set
			{
				this.CurrentRow["mv_st_pk"] = value; 
			}
		}


		[
		BusinessFieldDisplayInEditor()
		, Browsable(false)
		, Description("mv_Year")
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public string mv_Year 
		{
			get 
			{
				// The year comes back as text, for example "1999", not as an integer.
				return (string)this.CurrentRow["mv_Year"]; 
			}
			set
			{
				this.CurrentRow["mv_Year"] = value; 
			}
		}


		[
		BusinessFieldDisplayInEditor()
		, Browsable(false)
		, Description("mv_Description")
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public string mv_Description 
		{
			get 
			{
				return (string)this.CurrentRow["mv_Description"]; 
			}
			set
			{
				this.CurrentRow["mv_Description"] = value; 
			}
		}


		[
		BusinessFieldDisplayInEditor()
		, Browsable(false)
		, Description("mv_Rating")
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public int mv_Rating 
		{
			get 
			{
				return (int)this.CurrentRow["mv_Rating"]; 
			}
			set
			{
				this.CurrentRow["mv_Rating"] = value; 
			}
		}


		[
		BusinessFieldDisplayInEditor()
		, Browsable(false)
		, Description("mv_UPC")
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public string mv_UPC 
		{
			get 
			{
				return (string)this.CurrentRow["mv_UPC"]; 
			}
			set
			{
				this.CurrentRow["mv_UPC"] = value; 
			}
		}


		[
		BusinessFieldDisplayInEditor()
		, Browsable(false)
		, Description("mv_DvdReleaseDate")
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public DateTime mv_DvdReleaseDate 
		{
			get 
			{
				return (DateTime)this.CurrentRow["mv_DvdReleaseDate"]; 
			}
			set
			{
				this.CurrentRow["mv_DvdReleaseDate"] = value; 
			}
		}


		[
		BusinessFieldDisplayInEditor()
		, Browsable(false)
		, Description("mv_Status")
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public int mv_Status 
		{
			get 
			{
				return (int)this.CurrentRow["mv_Status"]; 
			}
			set
			{
				this.CurrentRow["mv_Status"] = value; 
			}
		}


		[
		BusinessFieldDisplayInEditor()
		, Browsable(false)
		, Description("mv_CreatedAt")
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public DateTime mv_CreatedAt 
		{
			get 
			{
				return (DateTime)this.CurrentRow["mv_CreatedAt"]; 
			}
			set
			{
				this.CurrentRow["mv_CreatedAt"] = value; 
			}
		}


		[
		BusinessFieldDisplayInEditor()
		, Browsable(false)
		, Description("mv_CreatedBy")
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public int mv_CreatedBy 
		{
			get 
			{
				return (int)this.CurrentRow["mv_CreatedBy"]; 
			}
			set
			{
				this.CurrentRow["mv_CreatedBy"] = value; 
			}
		}


		[
		BusinessFieldDisplayInEditor()
		, Browsable(false)
		, Description("mv_Version")
		, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public int mv_Version 
		{
			get 
			{
				// Read and written like any other int column; this class adds no handling of its
				// own for it.
				return (int)this.CurrentRow["mv_Version"]; 
			}
			set
			{
				this.CurrentRow["mv_Version"] = value; 
			}
		}
		#endregion // Field properties

		#region Property Descriptor classes


		/// <summary>
		/// One private descriptor class exists per column. Each forwards GetValue and SetValue to
		/// the typed property, so bound controls go through the same CurrentRow access as code
		/// does.
		/// </summary>
		private class Field_mv_pk_Descriptor : FieldPropertyDescriptor
		{
			private Type _PropertyType = typeof(int);

			public Field_mv_pk_Descriptor() : base("mv_pk") {}

			public override object GetValue(object component)
			{
				// component must be a BusinessObject1; any other object makes the cast throw
				// InvalidCastException.
				return ((BusinessObject1)component).mv_pk; 
			}

			/// <summary>
			/// Value must be a boxed int; a boxed long or string fails the unboxing cast before the
			/// property is ever set.
			/// </summary>
			public override void SetValue(object component, object Value)
			{
				((BusinessObject1)component).mv_pk = (int)Value;
			}

			public override Type PropertyType
			{
				// Per-instance field mirroring the property's declared type; it is kept in step by
				// hand with the property and the DataColumn type.
				get { return _PropertyType; }
			}

			public override Type ComponentType
			{
				// Reads the static _ComponentType only when called, so it is valid even though the
				// descriptor objects are created before the static constructor assigns that field.
				get { return _ComponentType; }
			}
		}

		private class Field_mv_Title_Descriptor : FieldPropertyDescriptor
		{
			private Type _PropertyType = typeof(string);

			public Field_mv_Title_Descriptor() : base("mv_Title") {}

			public override object GetValue(object component)
			{
				return ((BusinessObject1)component).mv_Title; 
			}

			public override void SetValue(object component, object Value)
			{
				((BusinessObject1)component).mv_Title = (string)Value;
			}

			public override Type PropertyType
			{
				get { return _PropertyType; }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
		}

		private class Field_mv_st_pk_Descriptor : FieldPropertyDescriptor
		{
			/// <summary>
			/// long here to match the Int64 column; SetValue needs a boxed long, so a boxed int
			/// from a binding source would fail.
			/// </summary>
			private Type _PropertyType = typeof(long);

			public Field_mv_st_pk_Descriptor() : base("mv_st_pk") {}

			public override object GetValue(object component)
			{
				return ((BusinessObject1)component).mv_st_pk; 
			}

			public override void SetValue(object component, object Value)
			{
				((BusinessObject1)component).mv_st_pk = (long)Value;
			}

			public override Type PropertyType
			{
				get { return _PropertyType; }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
		}

		private class Field_mv_Year_Descriptor : FieldPropertyDescriptor
		{
			/// <summary>
			/// string, because mv_Year is stored as text.
			/// </summary>
			private Type _PropertyType = typeof(string);

			public Field_mv_Year_Descriptor() : base("mv_Year") {}

			public override object GetValue(object component)
			{
				return ((BusinessObject1)component).mv_Year; 
			}

			public override void SetValue(object component, object Value)
			{
				((BusinessObject1)component).mv_Year = (string)Value;
			}

			public override Type PropertyType
			{
				get { return _PropertyType; }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
		}

		private class Field_mv_Description_Descriptor : FieldPropertyDescriptor
		{
			private Type _PropertyType = typeof(string);

			public Field_mv_Description_Descriptor() : base("mv_Description") {}

			public override object GetValue(object component)
			{
				return ((BusinessObject1)component).mv_Description; 
			}

			public override void SetValue(object component, object Value)
			{
				((BusinessObject1)component).mv_Description = (string)Value;
			}

			public override Type PropertyType
			{
				get { return _PropertyType; }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
		}

		private class Field_mv_Rating_Descriptor : FieldPropertyDescriptor
		{
			private Type _PropertyType = typeof(int);

			public Field_mv_Rating_Descriptor() : base("mv_Rating") {}

			public override object GetValue(object component)
			{
				return ((BusinessObject1)component).mv_Rating; 
			}

			public override void SetValue(object component, object Value)
			{
				((BusinessObject1)component).mv_Rating = (int)Value;
			}

			public override Type PropertyType
			{
				get { return _PropertyType; }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
		}

		private class Field_mv_UPC_Descriptor : FieldPropertyDescriptor
		{
			private Type _PropertyType = typeof(string);

			public Field_mv_UPC_Descriptor() : base("mv_UPC") {}

			public override object GetValue(object component)
			{
				return ((BusinessObject1)component).mv_UPC; 
			}

			public override void SetValue(object component, object Value)
			{
				((BusinessObject1)component).mv_UPC = (string)Value;
			}

			public override Type PropertyType
			{
				get { return _PropertyType; }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
		}

		private class Field_mv_DvdReleaseDate_Descriptor : FieldPropertyDescriptor
		{
			/// <summary>
			/// A DateTime descriptor cannot store null: unboxing a null Value in SetValue throws.
			/// </summary>
			private Type _PropertyType = typeof(DateTime);

			public Field_mv_DvdReleaseDate_Descriptor() : base("mv_DvdReleaseDate") {}

			public override object GetValue(object component)
			{
				return ((BusinessObject1)component).mv_DvdReleaseDate; 
			}

			public override void SetValue(object component, object Value)
			{
				((BusinessObject1)component).mv_DvdReleaseDate = (DateTime)Value;
			}

			public override Type PropertyType
			{
				get { return _PropertyType; }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
		}

		private class Field_mv_Status_Descriptor : FieldPropertyDescriptor
		{
			private Type _PropertyType = typeof(int);

			public Field_mv_Status_Descriptor() : base("mv_Status") {}

			public override object GetValue(object component)
			{
				return ((BusinessObject1)component).mv_Status; 
			}

			public override void SetValue(object component, object Value)
			{
				((BusinessObject1)component).mv_Status = (int)Value;
			}

			public override Type PropertyType
			{
				get { return _PropertyType; }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
		}

		private class Field_mv_CreatedAt_Descriptor : FieldPropertyDescriptor
		{
			private Type _PropertyType = typeof(DateTime);

			public Field_mv_CreatedAt_Descriptor() : base("mv_CreatedAt") {}

			public override object GetValue(object component)
			{
				return ((BusinessObject1)component).mv_CreatedAt; 
			}

			public override void SetValue(object component, object Value)
			{
				((BusinessObject1)component).mv_CreatedAt = (DateTime)Value;
			}

			public override Type PropertyType
			{
				get { return _PropertyType; }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
		}

		private class Field_mv_CreatedBy_Descriptor : FieldPropertyDescriptor
		{
			private Type _PropertyType = typeof(int);

			public Field_mv_CreatedBy_Descriptor() : base("mv_CreatedBy") {}

			public override object GetValue(object component)
			{
				return ((BusinessObject1)component).mv_CreatedBy; 
			}

			public override void SetValue(object component, object Value)
			{
				((BusinessObject1)component).mv_CreatedBy = (int)Value;
			}

			public override Type PropertyType
			{
				get { return _PropertyType; }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
		}

		private class Field_mv_Version_Descriptor : FieldPropertyDescriptor
		{
			/// <summary>
			/// Last of the twelve descriptor classes; each one is registered by column name in the
			/// static constructor.
			/// </summary>
			private Type _PropertyType = typeof(int);

			public Field_mv_Version_Descriptor() : base("mv_Version") {}

			public override object GetValue(object component)
			{
				return ((BusinessObject1)component).mv_Version; 
			}

			public override void SetValue(object component, object Value)
			{
				((BusinessObject1)component).mv_Version = (int)Value;
			}

			public override Type PropertyType
			{
				get { return _PropertyType; }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
		}
		#endregion // Property Descriptor classes

		#region Internal References
		/// <summary>
		/// Runs once for the type before its first use and builds every shared lookup table. Each
		/// table is keyed by the exact column names used in the properties, so a misspelt key
		/// breaks lookups by that name.
		/// </summary>
		static BusinessObject1()
		{
			// Twelve descriptors are added, one per column, keyed by column name.
			_PropertyDescriptors = new PropertyDescriptorDictionary(17);
			_PropertyDescriptors.Add("mv_pk", new Field_mv_pk_Descriptor());
			_PropertyDescriptors.Add("mv_Title", new Field_mv_Title_Descriptor());
			_PropertyDescriptors.Add("mv_st_pk", new Field_mv_st_pk_Descriptor());
			_PropertyDescriptors.Add("mv_Year", new Field_mv_Year_Descriptor());
			_PropertyDescriptors.Add("mv_Description", new Field_mv_Description_Descriptor());
			_PropertyDescriptors.Add("mv_Rating", new Field_mv_Rating_Descriptor());
			_PropertyDescriptors.Add("mv_UPC", new Field_mv_UPC_Descriptor());
			_PropertyDescriptors.Add("mv_DvdReleaseDate", new Field_mv_DvdReleaseDate_Descriptor());
			_PropertyDescriptors.Add("mv_Status", new Field_mv_Status_Descriptor());
			_PropertyDescriptors.Add("mv_CreatedAt", new Field_mv_CreatedAt_Descriptor());
			_PropertyDescriptors.Add("mv_CreatedBy", new Field_mv_CreatedBy_Descriptor());
			_PropertyDescriptors.Add("mv_Version", new Field_mv_Version_Descriptor());

   

			// Plain column names without brackets, in enum order; AllFieldNames holds the
			// bracketed form.
			_AllFieldsList = new List<string>(12);
			_AllFieldsList.Add("mv_pk");
			_AllFieldsList.Add("mv_Title");
			_AllFieldsList.Add("mv_st_pk");
			_AllFieldsList.Add("mv_Year");
			_AllFieldsList.Add("mv_Description");
			_AllFieldsList.Add("mv_Rating");
			_AllFieldsList.Add("mv_UPC");
			_AllFieldsList.Add("mv_DvdReleaseDate");
			_AllFieldsList.Add("mv_Status");
			_AllFieldsList.Add("mv_CreatedAt");
			_AllFieldsList.Add("mv_CreatedBy");
			_AllFieldsList.Add("mv_Version");


			// Character columns split between String (mv_Title, mv_Description) and AnsiString
			// (mv_Year, mv_UPC), so the latter pair are described as non-Unicode text.
			_FieldDbTypes = new Dictionary<string, DbType>(12);
			_FieldDbTypes.Add("mv_pk", DbType.Int32);
			_FieldDbTypes.Add("mv_Title", DbType.String);
			_FieldDbTypes.Add("mv_st_pk", DbType.Int64);
			_FieldDbTypes.Add("mv_Year", DbType.AnsiString);
			_FieldDbTypes.Add("mv_Description", DbType.String);
			_FieldDbTypes.Add("mv_Rating", DbType.Int32);
			_FieldDbTypes.Add("mv_UPC", DbType.AnsiString);
			_FieldDbTypes.Add("mv_DvdReleaseDate", DbType.DateTime);
			_FieldDbTypes.Add("mv_Status", DbType.Int32);
			_FieldDbTypes.Add("mv_CreatedAt", DbType.DateTime);
			_FieldDbTypes.Add("mv_CreatedBy", DbType.Int32);
			_FieldDbTypes.Add("mv_Version", DbType.Int32);


			// Thirteen entries: the twelve columns plus CUSTOM_FIELD, the one name that maps to an
			// enum member without a column.
			_FieldEnums = new BusinessLayerFieldEnumDictionary(13);
			_FieldEnums.Add("mv_pk", BusinessObject1.BusinessObject1FieldNames.mv_pk);
			_FieldEnums.Add("mv_Title", BusinessObject1.BusinessObject1FieldNames.mv_Title);
			_FieldEnums.Add("mv_st_pk", BusinessObject1.BusinessObject1FieldNames.mv_st_pk);
			_FieldEnums.Add("mv_Year", BusinessObject1.BusinessObject1FieldNames.mv_Year);
			_FieldEnums.Add("mv_Description", BusinessObject1.BusinessObject1FieldNames.mv_Description);
			_FieldEnums.Add("mv_Rating", BusinessObject1.BusinessObject1FieldNames.mv_Rating);
			_FieldEnums.Add("mv_UPC", BusinessObject1.BusinessObject1FieldNames.mv_UPC);
			_FieldEnums.Add("mv_DvdReleaseDate", BusinessObject1.BusinessObject1FieldNames.mv_DvdReleaseDate);
			_FieldEnums.Add("mv_Status", BusinessObject1.BusinessObject1FieldNames.mv_Status);
			_FieldEnums.Add("mv_CreatedAt", BusinessObject1.BusinessObject1FieldNames.mv_CreatedAt);
			_FieldEnums.Add("mv_CreatedBy", BusinessObject1.BusinessObject1FieldNames.mv_CreatedBy);
			_FieldEnums.Add("mv_Version", BusinessObject1.BusinessObject1FieldNames.mv_Version);
			_FieldEnums.Add("CUSTOM_FIELD", BusinessObject1.BusinessObject1FieldNames.CUSTOM_FIELD);

			// Character columns get a size (mv_Title 1024, mv_Year 4, mv_UPC 25, mv_Description
			// -1), while numeric and date columns get 0.
			_FieldLengths = new Dictionary<string, int>(12);
			_FieldLengths.Add("mv_pk", 0);
			_FieldLengths.Add("mv_Title", 1024);
			_FieldLengths.Add("mv_st_pk", 0);
			_FieldLengths.Add("mv_Year", 4);
			_FieldLengths.Add("mv_Description", -1);
			_FieldLengths.Add("mv_Rating", 0);
			_FieldLengths.Add("mv_UPC", 25);
			_FieldLengths.Add("mv_DvdReleaseDate", 0);
			_FieldLengths.Add("mv_Status", 0);
			_FieldLengths.Add("mv_CreatedAt", 0);
			_FieldLengths.Add("mv_CreatedBy", 0);
			_FieldLengths.Add("mv_Version", 0);

			// Columns of the same kind share a code here: every int column has 8, both DateTime
			// columns have 4, and mv_Title and mv_Description share 12.
			_FieldNativeDbTypes = new Dictionary<string, int>(12);
			_FieldNativeDbTypes.Add("mv_pk", 8);
			_FieldNativeDbTypes.Add("mv_Title", 12);
			_FieldNativeDbTypes.Add("mv_st_pk", 0);
			_FieldNativeDbTypes.Add("mv_Year", 22);
			_FieldNativeDbTypes.Add("mv_Description", 12);
			_FieldNativeDbTypes.Add("mv_Rating", 8);
			_FieldNativeDbTypes.Add("mv_UPC", 22);
			_FieldNativeDbTypes.Add("mv_DvdReleaseDate", 4);
			_FieldNativeDbTypes.Add("mv_Status", 8);
			_FieldNativeDbTypes.Add("mv_CreatedAt", 4);
			_FieldNativeDbTypes.Add("mv_CreatedBy", 8);
			_FieldNativeDbTypes.Add("mv_Version", 8);

			// Created empty, so no column is given a permission key here.
			_FieldPermissionKeys = new Dictionary<string, string>(12);




			// Assigned after the descriptors exist. This order is harmless because ComponentType
			// reads the field only when called.
			_ComponentType = typeof(BusinessObject1);
		}

		/// <summary>
		/// A one-shot flag shared by the type: the first read from anywhere returns false, and
		/// every later read from any instance returns true.
		/// </summary>
		protected override bool AreCustomDescriptorsEvaluated
		{
			get
			{
				// Trace: the first read copies false into ret, sets the flag, and returns false;
				// the second read copies true and returns true.
				bool ret = _AreCustomDescriptorsEvaluated;
				_AreCustomDescriptorsEvaluated = true;

				return ret;
			}
		}

		protected override MicroFour.StrataFrame.Business.PropertyDescriptorDictionary PropertyDescriptors
		{
			// Returns the shared dictionary, so every instance exposes the same descriptor
			// objects.
			get { return _PropertyDescriptors; }
		}
		#endregion // Internal References
	}
}
