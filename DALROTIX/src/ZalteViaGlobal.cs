/*
 * Shows a dialog for changing the markup rates on the detail lines of one estimate. A caller must
 * first call setRow, which loads the estimate through the InvoiceProcess and records the result in
 * init. Load then copies the estimate's lines into the DetailData table and binds the grid to a
 * filtered view of it. Apply, Clear, Protect All and cell edits change only that table. Save maps
 * each visible row back to its EstimateDetail through Line and GroupLine, writes the markup and
 * price changes, updates and prices the estimate, writes the protect flags, and closes the form.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace DALROTIX
{
	/// <summary>
	/// Summary description for ZalteViaGlobal.
	/// </summary>
	public class ZalteViaGlobal : DALROTIX.Windows.BaseIIForm
	{
		/// <summary>
		/// Holds the process whose CurrentEstimate is edited. setRow sets it, and Load and Save
		/// read it.
		/// </summary>
		private InvoiceProcess localProcess = null;
		/// <summary>
		/// True only after setRow found the estimate without error.
		/// </summary>
		private bool init = false;
		/// <summary>
		/// Configuration passed to the constructor. It supplies ApplicationParm for the grid
		/// parmlet, the field mapped by GlobalUpdateProtect, and the EstimateUnitSalesPrice switch
		/// that Save checks.
		/// </summary>
		private DALROTIX.Quick.ZalteViaParmCommon companyParm;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txtEstimate;
		private DevExpress.XtraEditors.TextEdit txtCustomer;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit txtNewMarkup;
		private DevExpress.XtraEditors.SimpleButton btnApply;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnClear;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraGrid.GridControl dgDetails;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private System.Windows.Forms.BindingSource bindingSourceDetails;
		/// <summary>
		/// Typed dataset whose DetailData table gets one row per detail line from doDetails. Every
		/// grid edit lands here before Save copies it to the estimate.
		/// </summary>
		private DALROTIX.dtaDetails dsDetails;
		private DevExpress.XtraGrid.Columns.GridColumn colLine;
		private DevExpress.XtraGrid.Columns.GridColumn colItem;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colCurrentMarkup;
		private DevExpress.XtraGrid.Columns.GridColumn colMarkupToApply;
		private DevExpress.XtraGrid.Columns.GridColumn colProtect;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit editMarkup;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraGrid.Columns.GridColumn colGroupLine;
		private DevExpress.XtraEditors.SimpleButton btnProtectAll;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceToApply;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit editPrice;

		/// <summary>
		/// Only stores the parameters. The estimate comes later through setRow, and the grid is
		/// filled in Load.
		/// </summary>
		public ZalteViaGlobal(DALROTIX.Quick.ZalteViaParmCommon inParm) : base(false)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			companyParm = inParm;

		}

		private void ZalteViaGlobal_Load(object sender, EventArgs e)
		{
			string[] infoLines = {
								"This page allows you to change the markup rate of items in",
								" an estimate. Enter a global markup in the NEW MARKUP field",
								" and press APPLY. Enter a markup for a single line in the ",
								" MARKUP TO APPLY column. Protect a line from being changed",
								" by checking the PROTECT box. Note that your changes are ",
								" not applied to the estimate until you click SAVE."};
			// The base form shows these lines as the page's help text.
			this.InfoMessage = infoLines;
			
			// Set-up the Parmlets we need
			ParmletWindow[] parmlets = new ParmletWindow[1];
			// Registers the grid with the application parameters under this form's name.
			parmlets[0] = new ParmletGrid("ZalteViaGlobal", companyParm.ApplicationParm,
				this.dgDetails, this);
			this.SetParmlet(parmlets);

			// Buttons start disabled in the designer and are enabled only when an estimate was
			// loaded.
			if(init)
			{
				// The estimate is already loaded by setRow, so its name and customer can be read
				// directly.
				this.txtEstimate.Text = localProcess.CurrentEstimate.FullName;
				this.txtCustomer.Text = localProcess.CurrentEstimate.CustomerName;

				this.btnApply.Enabled = true;
				this.btnClear.Enabled = true;
				this.btnSave.Enabled = true;
				this.btnProtectAll.Enabled = true;

				// Now populate the grid
				try
				{
					// Starts at the top level with groupLine 0. The table must be filled before
					// the DataView is built over it.
					this.doDetails(localProcess.CurrentEstimate.DetailLines, 0);
					System.Data.DataView dv = new System.Data.DataView(this.dsDetails.DetailData);
					// Bound before it is filtered: binding clears the view's filter under Mono.
					this.bindingSourceDetails.DataSource = dv;
					// Only editable lines are shown. Apply, Clear, Save and Protect All walk the
					// visible view rows, so subtotal and non-item lines are never touched.
					dv.RowFilter = "CanEdit = true";
				}
				catch (Exception ex)
				{
					// The buttons were enabled before the try, so they stay enabled even if
					// filling the grid failed.
					using (DALROTIXError errorForm = new DALROTIXError("Loading estimate details", ex))
						errorForm.ShowDialog();
				}
			}
			else
			{
				// The buttons keep their designer state, which is disabled.
				this.txtEstimate.Text = "none selected";
			}
		}

		/// <summary>
		/// Flattens the estimate's detail lines into the grid table, recursing once into each
		/// group's GroupLines. Line is the index within the list being walked, and groupLine is
		/// the owning group's index plus one, or 0 for the top level.
		/// </summary>
		private void doDetails(System.Collections.ArrayList DetailLines, int groupLine)
		{
			string protectValue;
			// Now add each row
			for(int i=0;i<DetailLines.Count;i++)
			{
				DALROTIX.Quick.EstimateDetail det = (DALROTIX.Quick.EstimateDetail)DetailLines[i];
				DALROTIX.dtaDetails.DetailDataRow dr = this.dsDetails.DetailData.NewDetailDataRow();
				// Line is the index in the list being walked. For a group's line it counts within
				// that group, not within the whole estimate.
				dr.Line = i;
				dr.GroupLine = groupLine;
				dr.Item = det.ItemRefName;
				dr.Description = det.Description;
				// CurrentMarkup holds the percent form, the same unit that Save writes back
				// through MarkupRatePercent.
				dr.CurrentMarkup = det.MarkupRatePercent;

				// The protect flag is read from the field that GlobalUpdateProtect maps. Save
				// writes "Y" or "N" to the same field.
				protectValue = det.getField(companyParm.GlobalUpdateProtect.mapClassification());
				// Any non-empty value other than "N", in any case, counts as protected. An empty
				// field leaves Protect unset.
				if(protectValue.Length > 0)
				{
					if(protectValue.ToUpper() != "N")
						dr.Protect = true;
				}
				
				// Group lines and subtotal lines are not editable
				if(det.LineItemType == DALROTIX.Quick.enObjectType.SubTotal)
					dr.CanEdit = false;
				else
					dr.CanEdit = det.IsRealItem;

				// The group row itself is added before its lines, so the table keeps the
				// estimate's order.
				this.dsDetails.DetailData.AddDetailDataRow(dr);
				// A group at top-level index 2 passes 3, so its lines get GroupLine 3. Save
				// subtracts 1 to find the group again.
				if(det.LineItemType == DALROTIX.Quick.enObjectType.Group)
					doDetails(det.GroupLines,i + 1);
			}
		}

		/// <summary>
		/// Must be called before the form is shown. Load relies on init and localProcess, and shows
		/// "none selected" with the buttons disabled when this returned false.
		/// </summary>
		public bool setRow(InvoiceProcess inProcess, System.Data.DataRow workRow)
		{
			// Set before the try so that it stays true only if the lookup succeeds without an
			// exception.
			init = true;
			localProcess = inProcess;
			try
			{
				// A missing column or a value that isn't a string throws here. The catch then sets
				// init to false.
				string refNumber = (string)workRow["RefNumber"];
				string orderID = (string)workRow["OrderID"];

				// Looks the order up by OrderID with the FullName filter. The warning shows
				// RefNumber, the number the user knows.
				if(!localProcess.getWorkingOrders(orderID,
					DALROTIX.Quick.enFilterType.FullName))
				{
					DALROTIX.DALROTIXError.Warning("Cannot find estimate "+refNumber);
					init = false;
				}
			}
			catch(Exception e)
			{
				init = false;
				using (DALROTIXError errorForm = new DALROTIXError("Cannot process estimate",e))
					errorForm.ShowDialog();
			}

			// Load reads init again, so the caller and the form see the same outcome.
			return init;
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Closes without writing anything, so edits made in the grid are discarded.
			this.Close();			
		}

		private void btnApply_Click(object sender, System.EventArgs e)
		{
			// Check to make sure that we have something
			if(this.txtNewMarkup.Text.Length < 1)
			{
				DALROTIX.DALROTIXError.Warning("You must enter a New Markup value");
				return;
			}

			DevExpress.XtraGrid.Views.Grid.GridView v = (DevExpress.XtraGrid.Views.Grid.GridView)
				this.dgDetails.MainView;

			// Protected rows keep their entry. The text is stored in a numeric column, so it must
			// parse as a number.
			for(int i=0; i<v.RowCount;i++)
			{
				// i is a visible row index, so rows hidden by the CanEdit filter are skipped.
				System.Data.DataRow dr = v.GetDataRow(i);
				// Reading the Protect cell as bool assumes it is never DBNull. doDetails only ever
				// sets it to true, so an unset value depends on the column default.
				if(!((bool)dr["Protect"]))
					dr["MarkupToApply"] = this.txtNewMarkup.Text;
			}
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			// Clears only MarkupToApply on unprotected rows. PriceToApply entries stay.
			DevExpress.XtraGrid.Views.Grid.GridView v = (DevExpress.XtraGrid.Views.Grid.GridView)
				this.dgDetails.MainView;

			for(int i=0; i<v.RowCount;i++)
			{
				System.Data.DataRow dr = v.GetDataRow(i);
				if(!((bool)dr["Protect"]))
					dr["MarkupToApply"] = DBNull.Value;
			}
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				DevExpress.XtraGrid.Views.Grid.GridView v = (DevExpress.XtraGrid.Views.Grid.GridView)
					this.dgDetails.MainView;
			
				for(int i=0; i<v.RowCount; i++)
				{
					// Both loops in Save use the visible view rows. Only editable lines reach the
					// estimate.
					DALROTIX.dtaDetails.DetailDataRow dr = (DALROTIX.dtaDetails.DetailDataRow)v.GetDataRow(i);
					int wLine = dr.Line;
					bool CanEdit = dr.CanEdit;
				
					// Get the line item
					DALROTIX.Quick.EstimateDetail wItem;
					if(dr.GroupLine != 0)
					{
						// Rows from a group have GroupLine set to that group's index plus one
						// in DetailLines, and Line set to their index within its GroupLines. A
						// top-level row uses Line alone.
						Quick.EstimateDetail grpTotalLine = (Quick.EstimateDetail)localProcess.CurrentEstimate.DetailLines[dr.GroupLine - 1];
						wItem = (DALROTIX.Quick.EstimateDetail)grpTotalLine.GroupLines[dr.Line];
					}
					else
					{
						wItem = (DALROTIX.Quick.EstimateDetail)localProcess.CurrentEstimate.DetailLines[wLine];
					}

					// See if we have new markup
					bool applyMarkup = true;;
					// An empty cell and a value of 0 both mean no change. Any exception while
					// reading the value counts the same, so a markup of exactly 0 cannot be
					// applied from this column.
					try
					{
						if(dr.MarkupToApply == 0)
							applyMarkup = false;
					}
					catch
					{
						applyMarkup = false;
					}

					if(applyMarkup)
					{
						string itemName = wItem.ItemRefName;

						double oldMarkup = wItem.MarkupRate;
						double newMarkup = dr.MarkupToApply;

						if(oldMarkup != newMarkup)
						{
							// This changes only the in-memory line. Update below writes it to the
							// estimate.
							wItem.MarkupRatePercent = newMarkup;
						}
					}

					// See if we have new price
					bool applyPrice = true;
					try
					{
						// Uses the same rule as markup: an empty cell, 0 or a read error leaves
						// the price alone.
						if(dr.PriceToApply == 0)
							applyPrice = false;
					}
					catch
					{
						applyPrice = false;
					}

					if(applyPrice)
					{
						string itemName = wItem.ItemRefName;

						double curPrice = wItem.Rate;
						double newPrice = dr.PriceToApply;

						// The target price is turned into a markup on the current Rate. For
						// example, Rate 80 and target 100 gives (100 - 80) / 80 * 100 = 25. A zero
						// Rate sets the markup to 0 to avoid dividing by zero. This runs after the
						// markup step, so a price entry overrides a markup entered on the same
						// line.
						if(curPrice == 0)
							wItem.MarkupRatePercent = 0;
						else
							wItem.MarkupRatePercent = (newPrice - curPrice) / curPrice * 100;

					}
				}

			
				// Now update the estimate
				string outErrorList;
				// The markup changes must be written to the estimate before pricing, because
				// pricing reads the updated detail lines.
				if(!localProcess.CurrentEstimate.Update(true,out outErrorList))
				{
					// The warning does not stop the save, so pricing and the protect flags still
					// run after a failed Update.
					DALROTIX.DALROTIXError.Warning("Cannot update estimate: "+outErrorList);
				}

				// Now Price the estimate
				try
				{
					// Lines are priced only when the EstimateUnitSalesPrice setting is enabled.
					// The extended detail data is written in either case.
					if(this.companyParm.EstimateUnitSalesPrice.Enabled)
						localProcess.priceEstimateLines(
							localProcess.CurrentEstimate.FullName,
							localProcess.CurrentEstimate.DetailLines);
					// The prices are written to the lines as processing writes them
					localProcess.UpdateDetailDataExt(localProcess.CurrentEstimate.FullName,
						localProcess.CurrentEstimate.DetailLines);

					// Now Set (or clear) the Protected field
					for(int i=0; i<v.RowCount; i++)
					{
						// Maps rows back to lines the same way as the first loop, so grid rows and
						// estimate lines must still match here.
						DALROTIX.dtaDetails.DetailDataRow dr = (DALROTIX.dtaDetails.DetailDataRow)v.GetDataRow(i);
						int wLine = dr.Line;
						bool CanEdit = dr.CanEdit;
				
						// Get the line item
						DALROTIX.Quick.EstimateDetail wItem;
						if(dr.GroupLine != 0)
						{
							Quick.EstimateDetail grpTotalLine = (Quick.EstimateDetail)localProcess.CurrentEstimate.DetailLines[dr.GroupLine - 1];
							wItem = (DALROTIX.Quick.EstimateDetail)grpTotalLine.GroupLines[dr.Line];
						}
						else
						{
							wItem = (DALROTIX.Quick.EstimateDetail)localProcess.CurrentEstimate.DetailLines[wLine];
						}

						string curProtect = wItem.getField(companyParm.GlobalUpdateProtect.mapClassification());
						string outMsg;
						// Every visible row gets an explicit "Y" or "N", so a row whose field was
						// empty at load now gets "N" unless it was protected.
						if(!dr.Protect)
						{
							wItem.updateField(companyParm.GlobalUpdateProtect.mapClassification(),
								"N",out outMsg);
						}
						else
						{
							wItem.updateField(companyParm.GlobalUpdateProtect.mapClassification(),
								"Y",out outMsg);
						}
					}
				}
				catch(Exception pe)
				{
					// The inner catch reports pricing and protect-flag failures separately. The
					// markup update has already run by this point.
					using (DALROTIXError errorForm = new DALROTIXError("Problem with saving original price",pe))
						errorForm.ShowDialog();
				}
			}
			catch(Exception ex)
			{
				// Catches failures in the markup loop or in Update. Nothing after the failing step
				// runs.
				using (DALROTIXError errorForm = new DALROTIXError("Cannot update estimate",ex))
					errorForm.ShowDialog();
			}
			
			// The form closes even when Update or pricing failed. The failure is only reported to
			// the user.
			this.Close();
		}

		private void btnProtectAll_Click(object sender, System.EventArgs e)
		{
			// Loop through the detail lines and set Protect = true
			DevExpress.XtraGrid.Views.Grid.GridView v = (DevExpress.XtraGrid.Views.Grid.GridView)
				this.dgDetails.MainView;
			
			for(int i=0; i<v.RowCount; i++)
			{
				DALROTIX.dtaDetails.DetailDataRow dr = (DALROTIX.dtaDetails.DetailDataRow)v.GetDataRow(i);
				// Only rows visible through the CanEdit filter are protected. The table change
				// shows in the grid at once.
				dr.Protect = true;
			}
		}

		private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			// This handler is attached only to gridView1.
			DevExpress.XtraGrid.Views.Grid.GridView v = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
			// Editing a line's markup or price marks it protected, so a later Apply or Clear will
			// not overwrite the manual value.
			if(e.Column.Name == "colMarkupToApply")
			{
				// Check protect
				v.SetFocusedRowCellValue(v.Columns.ColumnByName("colProtect"),true);
			}
			// Checked separately rather than with else, so each of the two column names triggers
			// the same protect step.
			if(e.Column.Name == "colPriceToApply")
			{
				// Check protect
				v.SetFocusedRowCellValue(v.Columns.ColumnByName("colProtect"),true);
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components holds the BindingSource created with it in InitializeComponent, so
				// disposing the container disposes it too.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs whether disposing is true or false, so the base form always cleans up its own
			// resources.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtEstimate = new DevExpress.XtraEditors.TextEdit();
			this.txtCustomer = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.txtNewMarkup = new DevExpress.XtraEditors.TextEdit();
			this.btnApply = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnClear = new DevExpress.XtraEditors.SimpleButton();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.dgDetails = new DevExpress.XtraGrid.GridControl();
			this.bindingSourceDetails = new System.Windows.Forms.BindingSource(this.components);
			this.dsDetails = new DALROTIX.dtaDetails();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colLine = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colItem = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCurrentMarkup = new DevExpress.XtraGrid.Columns.GridColumn();
			this.editMarkup = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colMarkupToApply = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceToApply = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProtect = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGroupLine = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.btnProtectAll = new DevExpress.XtraEditors.SimpleButton();
			this.editPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEstimate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNewMarkup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editMarkup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editPrice)).BeginInit();
			this.SuspendLayout();
			// 
			// sbarStatus
			// 
			this.sbarStatus.OptionsBar.AllowQuickCustomization = false;
			this.sbarStatus.OptionsBar.DrawDragBorder = false;
			this.sbarStatus.OptionsBar.UseWholeRow = true;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(13, 13);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(58, 16);
			this.labelControl1.TabIndex = 4;
			this.labelControl1.Text = "Estimate: ";
			// 
			// txtEstimate
			// 
			this.txtEstimate.Location = new System.Drawing.Point(90, 12);
			this.txtEstimate.Name = "txtEstimate";
			this.txtEstimate.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.txtEstimate.Properties.Appearance.Options.UseBackColor = true;
			this.txtEstimate.Properties.ReadOnly = true;
			this.txtEstimate.Size = new System.Drawing.Size(161, 22);
			this.txtEstimate.TabIndex = 5;
			this.txtEstimate.TabStop = false;
			// 
			// txtCustomer
			// 
			this.txtCustomer.Location = new System.Drawing.Point(90, 42);
			this.txtCustomer.Name = "txtCustomer";
			this.txtCustomer.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.txtCustomer.Properties.Appearance.Options.UseBackColor = true;
			this.txtCustomer.Properties.ReadOnly = true;
			this.txtCustomer.Size = new System.Drawing.Size(364, 22);
			this.txtCustomer.TabIndex = 6;
			this.txtCustomer.TabStop = false;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(13, 73);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(71, 16);
			this.labelControl2.TabIndex = 7;
			this.labelControl2.Text = "New Markup";
			// 
			// txtNewMarkup
			// 
			this.txtNewMarkup.Location = new System.Drawing.Point(90, 70);
			this.txtNewMarkup.Name = "txtNewMarkup";
			this.txtNewMarkup.Properties.Mask.EditMask = "n";
			this.txtNewMarkup.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtNewMarkup.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtNewMarkup.Size = new System.Drawing.Size(100, 22);
			this.txtNewMarkup.TabIndex = 8;
			this.txtNewMarkup.ToolTip = "Enter a new markup (use \"55\" for \"55%\") and click \"Apply\" to affect the detail " +
				"lines";
			// 
			// btnApply
			// 
			this.btnApply.Enabled = false;
			this.btnApply.Location = new System.Drawing.Point(196, 66);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(75, 23);
			this.btnApply.TabIndex = 9;
			this.btnApply.Text = "Apply";
			this.btnApply.ToolTip = "Click this to apply the new markup to the unprotected detail lines";
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(277, 95);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.ToolTip = "Cancel the operation and close the window";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnClear
			// 
			this.btnClear.Enabled = false;
			this.btnClear.Location = new System.Drawing.Point(196, 95);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(75, 23);
			this.btnClear.TabIndex = 11;
			this.btnClear.Text = "Clear";
			this.btnClear.ToolTip = "Click this to clear the markup column";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnSave
			// 
			this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnSave.Enabled = false;
			this.btnSave.Location = new System.Drawing.Point(277, 66);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 12;
			this.btnSave.Text = "Save";
			this.btnSave.ToolTip = "Click this to save the changes to the estimate";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// dgDetails
			// 
			this.dgDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgDetails.DataSource = this.bindingSourceDetails;
			this.dgDetails.EmbeddedNavigator.Name = "";
			this.dgDetails.Location = new System.Drawing.Point(13, 127);
			this.dgDetails.MainView = this.gridView1;
			this.dgDetails.Name = "dgDetails";
			this.dgDetails.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.editMarkup,
            this.editPrice});
			this.dgDetails.Size = new System.Drawing.Size(421, 194);
			this.dgDetails.TabIndex = 13;
			this.dgDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
			// 
			// bindingSourceDetails
			// 
			this.bindingSourceDetails.DataMember = "DetailData";
			this.bindingSourceDetails.DataSource = this.dsDetails;
			// 
			// dsDetails
			// 
			this.dsDetails.DataSetName = "dtaDetails";
			this.dsDetails.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLine,
            this.colItem,
            this.colDescription,
            this.colCurrentMarkup,
            this.colMarkupToApply,
            this.colPriceToApply,
            this.colProtect,
            this.colGroupLine});
			this.gridView1.GridControl = this.dgDetails;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsCustomization.AllowFilter = false;
			this.gridView1.OptionsCustomization.AllowGroup = false;
			this.gridView1.OptionsCustomization.AllowSort = false;
			this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
			// 
			// colLine
			// 
			this.colLine.Caption = "Line";
			this.colLine.FieldName = "Line";
			this.colLine.Name = "colLine";
			this.colLine.OptionsColumn.AllowEdit = false;
			this.colLine.OptionsColumn.AllowFocus = false;
			this.colLine.OptionsColumn.ReadOnly = true;
			this.colLine.OptionsColumn.ShowInCustomizationForm = false;
			// 
			// colItem
			// 
			this.colItem.Caption = "Item";
			this.colItem.FieldName = "Item";
			this.colItem.Name = "colItem";
			this.colItem.OptionsColumn.AllowEdit = false;
			this.colItem.OptionsColumn.AllowFocus = false;
			this.colItem.OptionsColumn.ReadOnly = true;
			this.colItem.Visible = true;
			this.colItem.VisibleIndex = 0;
			// 
			// colDescription
			// 
			this.colDescription.Caption = "Description";
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.OptionsColumn.AllowEdit = false;
			this.colDescription.OptionsColumn.AllowFocus = false;
			this.colDescription.OptionsColumn.ReadOnly = true;
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 1;
			// 
			// colCurrentMarkup
			// 
			this.colCurrentMarkup.Caption = "CurrentMarkup";
			this.colCurrentMarkup.ColumnEdit = this.editMarkup;
			this.colCurrentMarkup.DisplayFormat.FormatString = "P";
			this.colCurrentMarkup.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCurrentMarkup.FieldName = "CurrentMarkup";
			this.colCurrentMarkup.Name = "colCurrentMarkup";
			this.colCurrentMarkup.OptionsColumn.AllowEdit = false;
			this.colCurrentMarkup.OptionsColumn.AllowFocus = false;
			this.colCurrentMarkup.OptionsColumn.ReadOnly = true;
			this.colCurrentMarkup.Visible = true;
			this.colCurrentMarkup.VisibleIndex = 2;
			// 
			// editMarkup
			// 
			this.editMarkup.AutoHeight = false;
			this.editMarkup.Mask.EditMask = "P";
			this.editMarkup.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.editMarkup.Mask.UseMaskAsDisplayFormat = true;
			this.editMarkup.Name = "editMarkup";
			// 
			// colMarkupToApply
			// 
			this.colMarkupToApply.Caption = "MarkupToApply";
			this.colMarkupToApply.ColumnEdit = this.editMarkup;
			this.colMarkupToApply.DisplayFormat.FormatString = "P";
			this.colMarkupToApply.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colMarkupToApply.FieldName = "MarkupToApply";
			this.colMarkupToApply.Name = "colMarkupToApply";
			this.colMarkupToApply.Visible = true;
			this.colMarkupToApply.VisibleIndex = 3;
			// 
			// colPriceToApply
			// 
			this.colPriceToApply.Caption = "PriceToApply";
			this.colPriceToApply.ColumnEdit = this.editPrice;
			this.colPriceToApply.DisplayFormat.FormatString = "n";
			this.colPriceToApply.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colPriceToApply.FieldName = "PriceToApply";
			this.colPriceToApply.Name = "colPriceToApply";
			this.colPriceToApply.Visible = true;
			this.colPriceToApply.VisibleIndex = 5;
			// 
			// colProtect
			// 
			this.colProtect.Caption = "Protect";
			this.colProtect.FieldName = "Protect";
			this.colProtect.Name = "colProtect";
			this.colProtect.Visible = true;
			this.colProtect.VisibleIndex = 4;
			// 
			// colGroupLine
			// 
			this.colGroupLine.Caption = "GroupLine";
			this.colGroupLine.FieldName = "GroupLine";
			this.colGroupLine.Name = "colGroupLine";
			this.colGroupLine.OptionsColumn.ShowInCustomizationForm = false;
			// 
			// gridView2
			// 
			this.gridView2.GridControl = this.dgDetails;
			this.gridView2.Name = "gridView2";
			// 
			// btnProtectAll
			// 
			this.btnProtectAll.Location = new System.Drawing.Point(357, 66);
			this.btnProtectAll.Name = "btnProtectAll";
			this.btnProtectAll.Size = new System.Drawing.Size(75, 23);
			this.btnProtectAll.TabIndex = 14;
			this.btnProtectAll.Text = "Protect All";
			this.btnProtectAll.ToolTip = "Click this to protect all details";
			this.btnProtectAll.Click += new System.EventHandler(this.btnProtectAll_Click);
			// 
			// editPrice
			// 
			this.editPrice.AutoHeight = false;
			this.editPrice.Mask.EditMask = "n";
			this.editPrice.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.editPrice.Name = "editPrice";
			// 
			// ZalteViaGlobal
			// 
			this.ClientSize = new System.Drawing.Size(444, 357);
			this.Controls.Add(this.btnProtectAll);
			this.Controls.Add(this.dgDetails);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.txtNewMarkup);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.txtCustomer);
			this.Controls.Add(this.txtEstimate);
			this.Controls.Add(this.labelControl1);
			this.Name = "ZalteViaGlobal";
			this.helpBaseForm.SetShowHelp(this, true);
			this.Text = "Global Price Markup";
			this.Load += new System.EventHandler(this.ZalteViaGlobal_Load);
			this.Controls.SetChildIndex(this.labelControl1, 0);
			this.Controls.SetChildIndex(this.txtEstimate, 0);
			this.Controls.SetChildIndex(this.txtCustomer, 0);
			this.Controls.SetChildIndex(this.labelControl2, 0);
			this.Controls.SetChildIndex(this.txtNewMarkup, 0);
			this.Controls.SetChildIndex(this.btnApply, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.btnClear, 0);
			this.Controls.SetChildIndex(this.btnSave, 0);
			this.Controls.SetChildIndex(this.dgDetails, 0);
			this.Controls.SetChildIndex(this.btnProtectAll, 0);
			((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEstimate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNewMarkup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editMarkup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editPrice)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
