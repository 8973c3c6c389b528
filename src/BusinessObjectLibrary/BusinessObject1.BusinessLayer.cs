namespace BusinessObjectLibrary
{
	#region Using Directives

	using System;
	using System.Transactions;
	using System.ComponentModel;
	using System.Runtime.Serialization;

	using MicroFour.StrataFrame.Architecture;
	using MicroFour.StrataFrame.Data;
	using MicroFour.StrataFrame.Security;
	using MicroFour.StrataFrame.Business;
	using MicroFour.StrataFrame.Data.SqlClient;
	using MicroFour.StrataFrame.Business.SqlClient;
	using MicroFour.StrataFrame.UI.Windows.Forms;


	#endregion // Using Directives

	public partial class BusinessObject1 : BusinessLayer
	{
		#region Fields

		private static string[] _PrimaryKeyFields = new string[] {"mv_pk"};
		private IContainer components = null;

		/// <summary>
		/// Components are released only on an explicit Dispose, not from a finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#endregion // Fields

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();

			this.CheckRulesOnCurrentRow += new CheckRulesOnCurrentRowEventHandler(BusinessObject1_CheckRulesOnCurrentRow);
			this.SetDefaultValues += new SetDefaultValuesEventHandler(BusinessObject1_SetDefaultValues);

		}
		#endregion


		#region Constructors

		public BusinessObject1()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
 			
			InitializeComponent();
		}

		/// <summary>
		/// The container takes ownership and disposes this object when the container itself is
		/// disposed.
		/// </summary>
		public BusinessObject1(IContainer container)
		{
			///
			// Required for Windows.Forms Class Composition Designer support
			//
			container.Add(this);

			InitializeComponent();
		}
 
		protected BusinessObject1(
			SerializationInfo info, 
			StreamingContext context) : base(info, context)
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//

			InitializeComponent();
		}
		#endregion // Constructors

		#region Methods
		/// <summary> 
		/// Returns all rows with their ItemsCount
		/// </summary>
		public void FillAll()
		{
			// COUNT(*) OVER () repeats the total row count on every row as ItemsCount, so 40 rows
			// each carry 40. The column is not part of the table schema or AllFieldNames.
			FillDataTable("SELECT *, COUNT(*) OVER () AS ItemsCount FROM Movies");
		}
		#endregion // Methods
 
		#region Event Implementation

		#region CheckRulesOnCurrentRow
		private void BusinessObject1_CheckRulesOnCurrentRow(CheckRulesEventArgs e)
		{
			// This code implements an event handler for the CheckRulesOnCurrentRow event
 		}
		#endregion // CheckRulesOnCurrentRow

		#region SetDefaultValues
		private void BusinessObject1_SetDefaultValues()
		{
			// This code allow the user to set default values for the current row of data
		}
		#endregion // SetDefaultValues
 
		#endregion // Event Implementation

		#region Non-db bound properties
		[Description("Items Count")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[BusinessFieldDisplayInEditor]
		public int ItemsCount
		{
			get
			{
				// Only rows filled by a query that selects ItemsCount, such as FillAll, carry this
				// column; the DataRow indexer throws for an unknown column before the null test
				// runs. A DBNull value reads as 0.
				if (this.CurrentRow["ItemsCount"] == null || this.CurrentRow["ItemsCount"] == DBNull.Value)
					return 0;
				else
					return (int)this.CurrentRow["ItemsCount"];
			}
		}
		#endregion // Non-db bound properties

		#region Non-db bound property descriptors

		/// <summary>
		/// Allows subclasses to Create a list of custom property descriptors that will be over
		/// layed onto the existing list of generated property descriptors
		/// </summary>
		protected override FieldPropertyDescriptor[] GetCustomBindablePropertyDescriptors()
		{
			// Adds ItemsCount to the generated field descriptors so it can be data bound like a
			// real column.
			return new FieldPropertyDescriptor[]
				{
					new ReflectionPropertyDescriptor("ItemsCount", typeof(BusinessObject1))
				};
		}
		#endregion // Non-db bound property descriptors
	}
}
