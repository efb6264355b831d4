namespace Erp.UI.App.ExtPRPayTypeEntry
{
    public partial class ListPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ExtPRPayType", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExtPayTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OTCalc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayReg");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PayOther");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OtherCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SystemFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IndirectCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            Infragistics.Win.UltraWinGrid.UltraGridBand cboIndirectCode_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListPanel));
            this.grdList = new Ice.Lib.Framework.EpiUltraGrid();
            this.extPRPayTypeDataSet1 = new Erp.BO.ExtPRPayTypeDataSet();
            this.cboIndirectCode = new Erp.UI.Controls.Combos.IndirectCombo();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extPRPayTypeDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIndirectCode)).BeginInit();
            this.SuspendLayout();
            // 
            // grdList
            // 
            this.grdList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdList.BaseCurrencyCols = new string[0];
            this.grdList.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdList.DataMember = "ExtPRPayType";
            this.grdList.DataSource = this.extPRPayTypeDataSet1;
            this.grdList.DisabledColumns = new string[0];
            ultraGridColumn1.Header.VisiblePosition = 8;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 250;
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 7;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            this.grdList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdList.DisplayLayout.MaxBandDepth = 1;
            this.grdList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdList.DocCurrencyCols = new string[0];
            this.grdList.EpiBinding = "ExtPRPayType";
            this.grdList.EpiGuid = "7908565c-cc3c-43d1-b85b-9921ad88fb89";
            this.grdList.Location = new System.Drawing.Point(8, 0);
            this.grdList.Name = "grdList";
            this.grdList.PreserveColSettings = new string[0];
            this.grdList.Size = new System.Drawing.Size(528, 232);
            this.grdList.TabIndex = 20;
            resources.ApplyResources(this.grdList, "grdList");
            this.grdList.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            // 
            // extPRPayTypeDataSet1
            // 
            this.extPRPayTypeDataSet1.DataSetName = "ExtPRPayTypeDataSet";
            this.extPRPayTypeDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cboIndirectCode
            // 
            this.cboIndirectCode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboIndirectCode.DBColumn = "IndirectCode";
            cboIndirectCode_DisplayLayout_Band0.ColHeadersVisible = false;
            cboIndirectCode_DisplayLayout_Band0.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            cboIndirectCode_DisplayLayout_Band0.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboIndirectCode.DisplayLayout.BandsSerializer.Add(cboIndirectCode_DisplayLayout_Band0);
            this.cboIndirectCode.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboIndirectCode.EpiAltSearchMethod = null;
            this.cboIndirectCode.EpiBinding = "ExtPRPayType.IndirectCode";
            this.cboIndirectCode.EpiGuid = "4603fa74-fa97-427b-8b84-387c8c7f86f9";
            this.cboIndirectCode.Location = new System.Drawing.Point(206, 113);
            this.cboIndirectCode.Name = "cboIndirectCode";
            this.cboIndirectCode.Size = new System.Drawing.Size(174, 22);
            this.cboIndirectCode.TabIndex = 22;
            // 
            // ListPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.cboIndirectCode);
            this.Controls.Add(this.grdList);
            this.EpiTabIndex = 1;
            this.Name = "ListPanel";
            this.Size = new System.Drawing.Size(544, 240);
            this.Controls.SetChildIndex(this.grdList, 0);
            this.Controls.SetChildIndex(this.cboIndirectCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extPRPayTypeDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIndirectCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Ice.Lib.Framework.EpiUltraGrid grdList;
        private Erp.BO.ExtPRPayTypeDataSet extPRPayTypeDataSet1;
        public Ice.Lib.Framework.EpiUltraGrid GrdList { get { return this.grdList; } }
        public Controls.Combos.IndirectCombo cboIndirectCode;
    }
}
