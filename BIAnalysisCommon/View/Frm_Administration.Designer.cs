namespace BIAnalysisCommon.View
{
    partial class Frm_Administration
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Administration));
            this.Parametry = new DevExpress.XtraTab.XtraTabPage();
            this.gcServer = new DevExpress.XtraEditors.GroupControl();
            this.frtxtPassword = new DevExpress.XtraEditors.TextEdit();
            this.frtxtUser = new DevExpress.XtraEditors.TextEdit();
            this.frtxtDatabase = new DevExpress.XtraEditors.TextEdit();
            this.frtxtServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.frbitAuthentication = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.frbitUseDifferentServer = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.frbitShowDeliverSymbol = new DevExpress.XtraEditors.CheckEdit();
            this.frbitShowProductName = new DevExpress.XtraEditors.CheckEdit();
            this.frbitShowProductDescription = new DevExpress.XtraEditors.CheckEdit();
            this.frbitShowRelatedDocumentInfo = new DevExpress.XtraEditors.CheckEdit();
            this.frbitShowProductSymbol = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.frintTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.frbitUseAvaliableWarehouse = new DevExpress.XtraEditors.CheckEdit();
            this.frbitUseAttributeDescription = new DevExpress.XtraEditors.CheckEdit();
            this.frbitUseBasicUnitOfMeasure = new DevExpress.XtraEditors.CheckEdit();
            this.frinfoSelectFromNavireoCustomerList = new elmeTia.Controls.InfoIcon.View.Cl_InfoIcon();
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).BeginInit();
            this.tabSettings.SuspendLayout();
            this.Parametry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcServer)).BeginInit();
            this.gcServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAuthentication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitUseDifferentServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowDeliverSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowProductDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowRelatedDocumentInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowProductSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitUseAvaliableWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitUseAttributeDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitUseBasicUnitOfMeasure.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabSettings
            // 
            this.tabSettings.SelectedTabPage = this.Parametry;
            this.tabSettings.Size = new System.Drawing.Size(409, 549);
            this.tabSettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Parametry});
            this.tabSettings.Controls.SetChildIndex(this.Parametry, 0);
            this.tabSettings.Controls.SetChildIndex(this.tabAdministration, 0);
            // 
            // tabAdministration
            // 
            this.tabAdministration.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabAdministration.Padding = new System.Windows.Forms.Padding(5);
            this.tabAdministration.PageVisible = false;
            this.tabAdministration.Size = new System.Drawing.Size(407, 524);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(254, 563);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(335, 563);
            // 
            // Parametry
            // 
            this.Parametry.Controls.Add(this.gcServer);
            this.Parametry.Controls.Add(this.groupControl2);
            this.Parametry.Name = "Parametry";
            this.Parametry.Padding = new System.Windows.Forms.Padding(4);
            this.Parametry.Size = new System.Drawing.Size(407, 524);
            this.Parametry.Text = "Parametry";
            // 
            // gcServer
            // 
            this.gcServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcServer.Controls.Add(this.frtxtPassword);
            this.gcServer.Controls.Add(this.frtxtUser);
            this.gcServer.Controls.Add(this.frtxtDatabase);
            this.gcServer.Controls.Add(this.frtxtServer);
            this.gcServer.Controls.Add(this.labelControl5);
            this.gcServer.Controls.Add(this.labelControl4);
            this.gcServer.Controls.Add(this.frbitAuthentication);
            this.gcServer.Controls.Add(this.labelControl3);
            this.gcServer.Controls.Add(this.labelControl2);
            this.gcServer.Controls.Add(this.frbitUseDifferentServer);
            this.gcServer.Location = new System.Drawing.Point(3, 310);
            this.gcServer.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gcServer.Name = "gcServer";
            this.gcServer.Size = new System.Drawing.Size(400, 210);
            this.gcServer.TabIndex = 1;
            this.gcServer.Text = "Serwer raportów";
            // 
            // frtxtPassword
            // 
            this.frtxtPassword.Enabled = false;
            this.frtxtPassword.Location = new System.Drawing.Point(93, 180);
            this.frtxtPassword.Name = "frtxtPassword";
            this.frtxtPassword.Properties.PasswordChar = '*';
            this.frtxtPassword.Size = new System.Drawing.Size(294, 20);
            this.frtxtPassword.TabIndex = 9;
            // 
            // frtxtUser
            // 
            this.frtxtUser.Enabled = false;
            this.frtxtUser.Location = new System.Drawing.Point(93, 150);
            this.frtxtUser.Name = "frtxtUser";
            this.frtxtUser.Size = new System.Drawing.Size(294, 20);
            this.frtxtUser.TabIndex = 7;
            // 
            // frtxtDatabase
            // 
            this.frtxtDatabase.Enabled = false;
            this.frtxtDatabase.Location = new System.Drawing.Point(93, 90);
            this.frtxtDatabase.Name = "frtxtDatabase";
            this.frtxtDatabase.Size = new System.Drawing.Size(294, 20);
            this.frtxtDatabase.TabIndex = 4;
            // 
            // frtxtServer
            // 
            this.frtxtServer.Enabled = false;
            this.frtxtServer.Location = new System.Drawing.Point(93, 60);
            this.frtxtServer.Name = "frtxtServer";
            this.frtxtServer.Size = new System.Drawing.Size(294, 20);
            this.frtxtServer.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 183);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(31, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Hasło:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 153);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(58, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Użytkownik:";
            // 
            // frbitAuthentication
            // 
            this.frbitAuthentication.EditValue = true;
            this.frbitAuthentication.Enabled = false;
            this.frbitAuthentication.Location = new System.Drawing.Point(20, 120);
            this.frbitAuthentication.Name = "frbitAuthentication";
            this.frbitAuthentication.Properties.Caption = "Autoryzacja Windows";
            this.frbitAuthentication.Size = new System.Drawing.Size(367, 20);
            this.frbitAuthentication.TabIndex = 5;
            this.frbitAuthentication.CheckedChanged += new System.EventHandler(this.frbitAuthentication_CheckedChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(65, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Baza danych:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 63);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(38, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Serwer:";
            // 
            // frbitUseDifferentServer
            // 
            this.frbitUseDifferentServer.Location = new System.Drawing.Point(20, 30);
            this.frbitUseDifferentServer.Name = "frbitUseDifferentServer";
            this.frbitUseDifferentServer.Properties.Caption = "Pobierz dane z innej bazy";
            this.frbitUseDifferentServer.Size = new System.Drawing.Size(367, 20);
            this.frbitUseDifferentServer.TabIndex = 0;
            this.frbitUseDifferentServer.CheckedChanged += new System.EventHandler(this.frbitUseDifferentServer_CheckedChanged);
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.frinfoSelectFromNavireoCustomerList);
            this.groupControl2.Controls.Add(this.frbitUseBasicUnitOfMeasure);
            this.groupControl2.Controls.Add(this.frbitShowDeliverSymbol);
            this.groupControl2.Controls.Add(this.frbitShowProductName);
            this.groupControl2.Controls.Add(this.frbitShowProductDescription);
            this.groupControl2.Controls.Add(this.frbitShowRelatedDocumentInfo);
            this.groupControl2.Controls.Add(this.frbitShowProductSymbol);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.frintTimeout);
            this.groupControl2.Controls.Add(this.frbitUseAvaliableWarehouse);
            this.groupControl2.Controls.Add(this.frbitUseAttributeDescription);
            this.groupControl2.Location = new System.Drawing.Point(3, 4);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(400, 300);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Parametry zestawień";
            // 
            // frbitShowDeliverSymbol
            // 
            this.frbitShowDeliverSymbol.Location = new System.Drawing.Point(20, 150);
            this.frbitShowDeliverSymbol.Name = "frbitShowDeliverSymbol";
            this.frbitShowDeliverSymbol.Properties.Caption = "Wyświetlaj symbol towaru u dostawcy";
            this.frbitShowDeliverSymbol.Size = new System.Drawing.Size(367, 20);
            this.frbitShowDeliverSymbol.TabIndex = 5;
            // 
            // frbitShowProductName
            // 
            this.frbitShowProductName.Location = new System.Drawing.Point(20, 180);
            this.frbitShowProductName.Name = "frbitShowProductName";
            this.frbitShowProductName.Properties.Caption = "Wyświetlaj nazwę";
            this.frbitShowProductName.Size = new System.Drawing.Size(367, 20);
            this.frbitShowProductName.TabIndex = 6;
            // 
            // frbitShowProductDescription
            // 
            this.frbitShowProductDescription.Location = new System.Drawing.Point(20, 210);
            this.frbitShowProductDescription.Name = "frbitShowProductDescription";
            this.frbitShowProductDescription.Properties.Caption = "Wyświetlaj opis towaru";
            this.frbitShowProductDescription.Size = new System.Drawing.Size(367, 20);
            this.frbitShowProductDescription.TabIndex = 7;
            // 
            // frbitShowRelatedDocumentInfo
            // 
            this.frbitShowRelatedDocumentInfo.Location = new System.Drawing.Point(20, 240);
            this.frbitShowRelatedDocumentInfo.Name = "frbitShowRelatedDocumentInfo";
            this.frbitShowRelatedDocumentInfo.Properties.Caption = "Wyświetlaj informacje o zamówieniach powiązanych";
            this.frbitShowRelatedDocumentInfo.Size = new System.Drawing.Size(367, 20);
            this.frbitShowRelatedDocumentInfo.TabIndex = 8;
            // 
            // frbitShowProductSymbol
            // 
            this.frbitShowProductSymbol.Location = new System.Drawing.Point(20, 120);
            this.frbitShowProductSymbol.Name = "frbitShowProductSymbol";
            this.frbitShowProductSymbol.Properties.Caption = "Wyświetlaj symbol";
            this.frbitShowProductSymbol.Size = new System.Drawing.Size(367, 20);
            this.frbitShowProductSymbol.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 93);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(124, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Timeout zapytań aplikacji:";
            // 
            // frintTimeout
            // 
            this.frintTimeout.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.frintTimeout.Location = new System.Drawing.Point(152, 90);
            this.frintTimeout.Name = "frintTimeout";
            this.frintTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frintTimeout.Properties.MaxValue = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.frintTimeout.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.frintTimeout.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.frintTimeout.Size = new System.Drawing.Size(139, 20);
            this.frintTimeout.TabIndex = 3;
            // 
            // frbitUseAvaliableWarehouse
            // 
            this.frbitUseAvaliableWarehouse.Location = new System.Drawing.Point(20, 60);
            this.frbitUseAvaliableWarehouse.Name = "frbitUseAvaliableWarehouse";
            this.frbitUseAvaliableWarehouse.Properties.Caption = "Wyświetlaj zestawienia tylko dla dostępnych magazynów użytkownika";
            this.frbitUseAvaliableWarehouse.Size = new System.Drawing.Size(367, 20);
            this.frbitUseAvaliableWarehouse.TabIndex = 1;
            // 
            // frbitUseAttributeDescription
            // 
            this.frbitUseAttributeDescription.Location = new System.Drawing.Point(20, 30);
            this.frbitUseAttributeDescription.Name = "frbitUseAttributeDescription";
            this.frbitUseAttributeDescription.Properties.Caption = "Wyświetlaj opisy cech towarowych w podgrupach zamiast nazw";
            this.frbitUseAttributeDescription.Size = new System.Drawing.Size(367, 20);
            this.frbitUseAttributeDescription.TabIndex = 0;
            // 
            // frbitUseBasicUnitOfMeasure
            // 
            this.frbitUseBasicUnitOfMeasure.Location = new System.Drawing.Point(20, 270);
            this.frbitUseBasicUnitOfMeasure.Name = "frbitUseBasicUnitOfMeasure";
            this.frbitUseBasicUnitOfMeasure.Properties.Caption = "Przeliczaj wydania do podstawowej jednostki miary";
            this.frbitUseBasicUnitOfMeasure.Size = new System.Drawing.Size(367, 20);
            this.frbitUseBasicUnitOfMeasure.TabIndex = 9;
            // 
            // frinfoSelectFromNavireoCustomerList
            // 
            this.frinfoSelectFromNavireoCustomerList.BackColor = System.Drawing.Color.Transparent;
            this.frinfoSelectFromNavireoCustomerList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("frinfoSelectFromNavireoCustomerList.BackgroundImage")));
            this.frinfoSelectFromNavireoCustomerList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frinfoSelectFromNavireoCustomerList.InfoText = "Zaznaczenie opcji spowoduje wyświetlanie pozycji w wydaniach magazynowych w podstawowej jednostce miary";
            this.frinfoSelectFromNavireoCustomerList.InfoTitle = null;
            this.frinfoSelectFromNavireoCustomerList.Location = new System.Drawing.Point(289, 273);
            this.frinfoSelectFromNavireoCustomerList.Name = "frinfoSelectFromNavireoCustomerList";
            this.frinfoSelectFromNavireoCustomerList.Size = new System.Drawing.Size(16, 16);
            this.frinfoSelectFromNavireoCustomerList.TabIndex = 10;
            this.frinfoSelectFromNavireoCustomerList.TabStop = false;
            // 
            // Frm_Administration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 593);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MinimumSize = new System.Drawing.Size(320, 306);
            this.Name = "Frm_Administration";
            this.Text = "Administracja";
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).EndInit();
            this.tabSettings.ResumeLayout(false);
            this.Parametry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcServer)).EndInit();
            this.gcServer.ResumeLayout(false);
            this.gcServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitAuthentication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitUseDifferentServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowDeliverSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowProductDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowRelatedDocumentInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitShowProductSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitUseAvaliableWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitUseAttributeDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitUseBasicUnitOfMeasure.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabPage Parametry;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit frintTimeout;
        private DevExpress.XtraEditors.CheckEdit frbitUseAvaliableWarehouse;
        private DevExpress.XtraEditors.CheckEdit frbitUseAttributeDescription;
        private DevExpress.XtraEditors.GroupControl gcServer;
        private DevExpress.XtraEditors.TextEdit frtxtPassword;
        private DevExpress.XtraEditors.TextEdit frtxtUser;
        private DevExpress.XtraEditors.TextEdit frtxtDatabase;
        private DevExpress.XtraEditors.TextEdit frtxtServer;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit frbitAuthentication;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit frbitUseDifferentServer;
        private DevExpress.XtraEditors.CheckEdit frbitShowProductSymbol;
        private DevExpress.XtraEditors.CheckEdit frbitShowRelatedDocumentInfo;
        private DevExpress.XtraEditors.CheckEdit frbitShowDeliverSymbol;
        private DevExpress.XtraEditors.CheckEdit frbitShowProductName;
        private DevExpress.XtraEditors.CheckEdit frbitShowProductDescription;
        private DevExpress.XtraEditors.CheckEdit frbitUseBasicUnitOfMeasure;
        private elmeTia.Controls.InfoIcon.View.Cl_InfoIcon frinfoSelectFromNavireoCustomerList;
    }
}
