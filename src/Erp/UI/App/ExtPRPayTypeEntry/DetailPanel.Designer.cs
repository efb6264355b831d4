namespace Erp.UI.App.ExtPRPayTypeEntry
{
    public partial class DetailPanel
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.btnPayTypeID = new Ice.Lib.Framework.EpiButton();
            this.txtPayTypeID = new Ice.Lib.Framework.EpiTextBox();
            this.grpDetail = new Ice.Lib.Framework.EpiGroupBox();
            this.cmbIndirectCode = new Erp.UI.Controls.Combos.IndirectCombo();
            this.txtOtherCode = new Ice.Lib.Framework.EpiTextBox();
            this.chkPayOther = new Ice.Lib.Framework.EpiCheckBox();
            this.lblPayOther = new Ice.Lib.Framework.EpiLabel();
            this.chkPayReg = new Ice.Lib.Framework.EpiCheckBox();
            this.lblPayReg = new Ice.Lib.Framework.EpiLabel();
            this.chkOTCalc = new Ice.Lib.Framework.EpiCheckBox();
            this.lblOTCalc = new Ice.Lib.Framework.EpiLabel();
            this.lblIndirectCode = new Ice.Lib.Framework.EpiLabel();
            this.txtPRProviderID = new Ice.Lib.Framework.EpiTextBox();
            this.lblPRProviderID = new Ice.Lib.Framework.EpiLabel();
            this.txtDescription = new Ice.Lib.Framework.EpiTextBox();
            this.lblDescription = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIndirectCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayReg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOTCalc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPRProviderID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPayTypeID
            // 
            this.btnPayTypeID.DBColumn = "Search";
            this.btnPayTypeID.EpiBinding = "ExtPRPayType.Search";
            this.btnPayTypeID.EpiGuid = "3b06b8f2-a9d0-44d0-9aa1-4db6ddc60c77";
            this.btnPayTypeID.EpiKeyField = true;
            this.btnPayTypeID.Location = new System.Drawing.Point(168, 14);
            this.btnPayTypeID.Name = "btnPayTypeID";
            this.btnPayTypeID.Size = new System.Drawing.Size(96, 22);
            this.btnPayTypeID.TabIndex = 0;
            this.btnPayTypeID.TabStop = false;
            resources.ApplyResources(this.btnPayTypeID, "btnPayTypeID");
            this.btnPayTypeID.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // txtPayTypeID
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.txtPayTypeID.Appearance = appearance1;
            this.txtPayTypeID.AutoSize = false;
            this.txtPayTypeID.DBColumn = "PayTypeID";
            this.txtPayTypeID.EpiBinding = "ExtPRPayType.PayTypeID";
            this.txtPayTypeID.EpiGuid = "46567b2e-6bc0-4967-be35-a0ec6843838f";
            this.txtPayTypeID.EpiKeyField = true;
            this.txtPayTypeID.EpiLabel = "btnPayTypeID";
            this.txtPayTypeID.Location = new System.Drawing.Point(272, 15);
            this.txtPayTypeID.Name = "txtPayTypeID";
            this.txtPayTypeID.Size = new System.Drawing.Size(78, 21);
            this.txtPayTypeID.TabIndex = 1;
            // 
            // grpDetail
            // 
            this.grpDetail.Controls.Add(this.cmbIndirectCode);
            this.grpDetail.Controls.Add(this.txtOtherCode);
            this.grpDetail.Controls.Add(this.chkPayOther);
            this.grpDetail.Controls.Add(this.lblPayOther);
            this.grpDetail.Controls.Add(this.chkPayReg);
            this.grpDetail.Controls.Add(this.lblPayReg);
            this.grpDetail.Controls.Add(this.chkOTCalc);
            this.grpDetail.Controls.Add(this.lblOTCalc);
            this.grpDetail.Controls.Add(this.lblIndirectCode);
            this.grpDetail.Controls.Add(this.txtPRProviderID);
            this.grpDetail.Controls.Add(this.lblPRProviderID);
            this.grpDetail.Controls.Add(this.txtDescription);
            this.grpDetail.Controls.Add(this.lblDescription);
            this.grpDetail.Controls.Add(this.btnPayTypeID);
            this.grpDetail.Controls.Add(this.txtPayTypeID);
            this.grpDetail.EpiGuid = "c205404a-5523-4c79-8a60-d9271a99b21d";
            this.grpDetail.Location = new System.Drawing.Point(6, 6);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(533, 230);
            this.grpDetail.TabIndex = 30;
            // 
            // cmbIndirectCode
            // 
            this.cmbIndirectCode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbIndirectCode.DBColumn = "IndirectCode";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbIndirectCode.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbIndirectCode.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbIndirectCode.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDown;
            this.cmbIndirectCode.EpiAltSearchMethod = null;
            this.cmbIndirectCode.EpiBinding = "ExtPRPayType.IndirectCode";
            this.cmbIndirectCode.EpiGuid = "692c43cd-dbaf-4900-8dce-d39b297a01ba";
            this.cmbIndirectCode.EpiLabel = "lblIndirectCode";
            this.cmbIndirectCode.Location = new System.Drawing.Point(272, 99);
            this.cmbIndirectCode.Name = "cmbIndirectCode";
            this.cmbIndirectCode.Size = new System.Drawing.Size(175, 22);
            this.cmbIndirectCode.TabIndex = 7;
            // 
            // txtOtherCode
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.txtOtherCode.Appearance = appearance2;
            this.txtOtherCode.AutoSize = false;
            this.txtOtherCode.DBColumn = "OtherCode";
            this.txtOtherCode.EpiBinding = "ExtPRPayType.OtherCode";
            this.txtOtherCode.EpiGuid = "d18c15d6-2192-498b-ad4c-85a1fb5d755e";
            this.txtOtherCode.Location = new System.Drawing.Point(294, 184);
            this.txtOtherCode.Name = "txtOtherCode";
            this.txtOtherCode.Size = new System.Drawing.Size(67, 21);
            this.txtOtherCode.TabIndex = 14;
            // 
            // chkPayOther
            // 
            this.chkPayOther.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkPayOther.DBColumn = "PayOther";
            this.chkPayOther.EpiBinding = "ExtPRPayType.PayOther";
            this.chkPayOther.EpiGuid = "325b60c7-3415-44c9-951d-33cc6e0feac6";
            this.chkPayOther.EpiLabel = "lblPayOther";
            this.chkPayOther.Location = new System.Drawing.Point(272, 188);
            this.chkPayOther.Name = "chkPayOther";
            this.chkPayOther.Size = new System.Drawing.Size(16, 17);
            this.chkPayOther.TabIndex = 13;
            resources.ApplyResources(this.chkPayOther, "chkPayOther");
            // 
            // lblPayOther
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblPayOther.Appearance = appearance3;
            this.lblPayOther.EpiGuid = "9f4a8640-78df-4d29-bf13-b31b3e61619b";
            this.lblPayOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPayOther.Location = new System.Drawing.Point(108, 185);
            this.lblPayOther.Name = "lblPayOther";
            this.lblPayOther.Size = new System.Drawing.Size(156, 20);
            this.lblPayOther.TabIndex = 12;
            resources.ApplyResources(this.lblPayOther, "lblPayOther");
            // 
            // chkPayReg
            // 
            this.chkPayReg.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkPayReg.DBColumn = "PayReg";
            this.chkPayReg.EpiBinding = "ExtPRPayType.PayReg";
            this.chkPayReg.EpiGuid = "fd5227bb-e3f7-44ef-9d53-eb40a7f099b1";
            this.chkPayReg.EpiLabel = "lblPayReg";
            this.chkPayReg.Location = new System.Drawing.Point(272, 160);
            this.chkPayReg.Name = "chkPayReg";
            this.chkPayReg.Size = new System.Drawing.Size(16, 17);
            this.chkPayReg.TabIndex = 11;
            resources.ApplyResources(this.chkPayReg, "chkPayReg");
            // 
            // lblPayReg
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.lblPayReg.Appearance = appearance4;
            this.lblPayReg.EpiGuid = "e975d79f-c0c1-4490-8eb2-0b9c33a59a8e";
            this.lblPayReg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPayReg.Location = new System.Drawing.Point(108, 157);
            this.lblPayReg.Name = "lblPayReg";
            this.lblPayReg.Size = new System.Drawing.Size(156, 20);
            this.lblPayReg.TabIndex = 10;
            resources.ApplyResources(this.lblPayReg, "lblPayReg");
            // 
            // chkOTCalc
            // 
            this.chkOTCalc.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkOTCalc.DBColumn = "OTCalc";
            this.chkOTCalc.EpiBinding = "ExtPRPayType.OTCalc";
            this.chkOTCalc.EpiGuid = "0c3771ef-92ad-4918-8dda-3b3680653787";
            this.chkOTCalc.EpiLabel = "lblOTCalc";
            this.chkOTCalc.Location = new System.Drawing.Point(272, 132);
            this.chkOTCalc.Name = "chkOTCalc";
            this.chkOTCalc.Size = new System.Drawing.Size(16, 17);
            this.chkOTCalc.TabIndex = 9;
            resources.ApplyResources(this.chkOTCalc, "chkOTCalc");
            // 
            // lblOTCalc
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblOTCalc.Appearance = appearance5;
            this.lblOTCalc.EpiGuid = "f160f750-18aa-4fe4-9689-4debcf4d4c74";
            this.lblOTCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblOTCalc.Location = new System.Drawing.Point(14, 129);
            this.lblOTCalc.Name = "lblOTCalc";
            this.lblOTCalc.Size = new System.Drawing.Size(250, 20);
            this.lblOTCalc.TabIndex = 8;
            resources.ApplyResources(this.lblOTCalc, "lblOTCalc");
            // 
            // lblIndirectCode
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblIndirectCode.Appearance = appearance6;
            this.lblIndirectCode.EpiGuid = "4f8b0e9c-d6d9-4551-8027-d5cfaac32730";
            this.lblIndirectCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblIndirectCode.Location = new System.Drawing.Point(81, 98);
            this.lblIndirectCode.Name = "lblIndirectCode";
            this.lblIndirectCode.Size = new System.Drawing.Size(183, 20);
            this.lblIndirectCode.TabIndex = 6;
            resources.ApplyResources(this.lblIndirectCode, "lblIndirectCode");
            // 
            // txtPRProviderID
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.txtPRProviderID.Appearance = appearance7;
            this.txtPRProviderID.AutoSize = false;
            this.txtPRProviderID.DBColumn = "ExtPayTypeID";
            this.txtPRProviderID.EpiBinding = "ExtPRPayType.ExtPayTypeID";
            this.txtPRProviderID.EpiGuid = "60f7ba95-0064-4b1e-8fae-c4d7befe360f";
            this.txtPRProviderID.EpiLabel = "lblPRProviderID";
            this.txtPRProviderID.Location = new System.Drawing.Point(272, 71);
            this.txtPRProviderID.Name = "txtPRProviderID";
            this.txtPRProviderID.Size = new System.Drawing.Size(78, 21);
            this.txtPRProviderID.TabIndex = 5;
            // 
            // lblPRProviderID
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblPRProviderID.Appearance = appearance8;
            this.lblPRProviderID.EpiGuid = "6b622b10-bb1c-46ac-9517-11cfb4ad12a3";
            this.lblPRProviderID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPRProviderID.Location = new System.Drawing.Point(81, 71);
            this.lblPRProviderID.Name = "lblPRProviderID";
            this.lblPRProviderID.Size = new System.Drawing.Size(183, 20);
            this.lblPRProviderID.TabIndex = 4;
            resources.ApplyResources(this.lblPRProviderID, "lblPRProviderID");
            // 
            // txtDescription
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.txtDescription.Appearance = appearance9;
            this.txtDescription.AutoSize = false;
            this.txtDescription.DBColumn = "Description";
            this.txtDescription.EpiBinding = "ExtPRPayType.Description";
            this.txtDescription.EpiGuid = "ca4a1c2d-8a6c-457c-a02a-95f0d376f8c8";
            this.txtDescription.EpiLabel = "lblDescription";
            this.txtDescription.Location = new System.Drawing.Point(272, 43);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(175, 21);
            this.txtDescription.TabIndex = 3;
            // 
            // lblDescription
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblDescription.Appearance = appearance10;
            this.lblDescription.EpiGuid = "77bdd96b-7c51-472a-ab56-68a96dac352d";
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDescription.Location = new System.Drawing.Point(81, 43);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(183, 20);
            this.lblDescription.TabIndex = 2;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpDetail);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(544, 240);
            this.Controls.SetChildIndex(this.grpDetail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtPayTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            this.grpDetail.ResumeLayout(false);
            this.grpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIndirectCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayReg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOTCalc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPRProviderID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public Ice.Lib.Framework.EpiButton btnPayTypeID;
        public Ice.Lib.Framework.EpiTextBox txtPayTypeID;
        private Ice.Lib.Framework.EpiGroupBox grpDetail;
        private Ice.Lib.Framework.EpiLabel lblDescription;
        public Ice.Lib.Framework.EpiTextBox txtDescription;
        private Ice.Lib.Framework.EpiTextBox txtPRProviderID;
        private Ice.Lib.Framework.EpiLabel lblPRProviderID;
        private Ice.Lib.Framework.EpiLabel lblIndirectCode;
        private Ice.Lib.Framework.EpiLabel lblOTCalc;
        private Ice.Lib.Framework.EpiCheckBox chkOTCalc;
        private Ice.Lib.Framework.EpiCheckBox chkPayOther;
        private Ice.Lib.Framework.EpiLabel lblPayOther;
        private Ice.Lib.Framework.EpiCheckBox chkPayReg;
        private Ice.Lib.Framework.EpiLabel lblPayReg;
        private Ice.Lib.Framework.EpiTextBox txtOtherCode;
        public Controls.Combos.IndirectCombo cmbIndirectCode;
    }
}
