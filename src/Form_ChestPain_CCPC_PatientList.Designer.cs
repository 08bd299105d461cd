namespace HL_FristAidPlatform_ChestPain_Interface_CCPC
{
    partial class Form_ChestPain_CCPC_PatientList
    {
        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ChestPain_CCPC_PatientList));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions simpleButton_UploadCK_ImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject repositoryItemButtonEdit2_ButtonsAppearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject repositoryItemButtonEdit2_ButtonsAppearanceDisabled = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject repositoryItemButtonEdit2_ButtonsAppearanceFocused = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject repositoryItemButtonEdit2_ButtonsAppearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lookUp_Sel_HospitalGuid = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_Sel_HospitalGuid = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Sel_PreliminaryDiagnosis = new DevExpress.XtraEditors.LabelControl();
            this.checkedListBox_Sel_PreliminaryDiagnosis = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.dateEdit_End = new HL_FristAidPlatform_Public.TimeControl();
            this.dateEdit_Start = new HL_FristAidPlatform_Public.TimeControl();
            this.radioGroup_Sel_IsPCI = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroup_Sel_CCPC_State = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButton_ToDay = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ThisWeek = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Key = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_all = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UploadDataToCCPC = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_SixMonth = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ThisMonth = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_Sel_IsPCI = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_ThreeMonth = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl_Patient = new DevExpress.XtraGrid.GridControl();
            this.gridView_Patient = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.P_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_GUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_SpecifiedDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_RegisterTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_Attack_Time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_First_MC_Time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_CCPC_State = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_GenderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_Age = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_CCPC_Register_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_EmergencyState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_PreliminaryDiagnosis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_Interventional_Therapy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_MobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_IdentityCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_Address = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_OutpatientNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_AdmissionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_HospitalGuid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_HospitalName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.userControlForPage = new HL_FristAidPlatform_Public.UserControlForPage();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Sel_HospitalGuid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBox_Sel_PreliminaryDiagnosis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Sel_IsPCI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Sel_CCPC_State.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Key.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Patient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Patient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lookUp_Sel_HospitalGuid);
            this.panelControl1.Controls.Add(this.lbl_Sel_HospitalGuid);
            this.panelControl1.Controls.Add(this.lbl_Sel_PreliminaryDiagnosis);
            this.panelControl1.Controls.Add(this.checkedListBox_Sel_PreliminaryDiagnosis);
            this.panelControl1.Controls.Add(this.dateEdit_End);
            this.panelControl1.Controls.Add(this.dateEdit_Start);
            this.panelControl1.Controls.Add(this.radioGroup_Sel_IsPCI);
            this.panelControl1.Controls.Add(this.radioGroup_Sel_CCPC_State);
            this.panelControl1.Controls.Add(this.simpleButton_ToDay);
            this.panelControl1.Controls.Add(this.simpleButton_ThisWeek);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_Key);
            this.panelControl1.Controls.Add(this.simpleButton_all);
            this.panelControl1.Controls.Add(this.btn_UploadDataToCCPC);
            this.panelControl1.Controls.Add(this.simpleButton_Search);
            this.panelControl1.Controls.Add(this.simpleButton_SixMonth);
            this.panelControl1.Controls.Add(this.simpleButton_ThisMonth);
            this.panelControl1.Controls.Add(this.lbl_Sel_IsPCI);
            this.panelControl1.Controls.Add(this.simpleButton_ThreeMonth);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1297, 178);
            this.panelControl1.TabIndex = 1;
            // 
            // lookUp_Sel_HospitalGuid
            // 
            this.lookUp_Sel_HospitalGuid.Location = new System.Drawing.Point(753, 13);
            this.lookUp_Sel_HospitalGuid.Name = "lookUp_Sel_HospitalGuid";
            this.lookUp_Sel_HospitalGuid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lookUp_Sel_HospitalGuid.Properties.Appearance.Options.UseFont = true;
            this.lookUp_Sel_HospitalGuid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_Sel_HospitalGuid.Properties.NullText = "请选择";
            this.lookUp_Sel_HospitalGuid.Size = new System.Drawing.Size(141, 24);
            this.lookUp_Sel_HospitalGuid.TabIndex = 46;
            // 
            // lbl_Sel_HospitalGuid
            // 
            this.lbl_Sel_HospitalGuid.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lbl_Sel_HospitalGuid.Appearance.Options.UseFont = true;
            this.lbl_Sel_HospitalGuid.Location = new System.Drawing.Point(675, 17);
            this.lbl_Sel_HospitalGuid.Name = "lbl_Sel_HospitalGuid";
            this.lbl_Sel_HospitalGuid.Size = new System.Drawing.Size(75, 18);
            this.lbl_Sel_HospitalGuid.TabIndex = 45;
            this.lbl_Sel_HospitalGuid.Text = "所属院区：";
            // 
            // lbl_Sel_PreliminaryDiagnosis
            // 
            this.lbl_Sel_PreliminaryDiagnosis.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lbl_Sel_PreliminaryDiagnosis.Appearance.Options.UseFont = true;
            this.lbl_Sel_PreliminaryDiagnosis.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lbl_Sel_PreliminaryDiagnosis.Location = new System.Drawing.Point(15, 108);
            this.lbl_Sel_PreliminaryDiagnosis.Name = "lbl_Sel_PreliminaryDiagnosis";
            this.lbl_Sel_PreliminaryDiagnosis.Size = new System.Drawing.Size(75, 18);
            this.lbl_Sel_PreliminaryDiagnosis.TabIndex = 43;
            this.lbl_Sel_PreliminaryDiagnosis.Text = "诊断类型：";
            // 
            // checkedListBox_Sel_PreliminaryDiagnosis
            // 
            this.checkedListBox_Sel_PreliminaryDiagnosis.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.checkedListBox_Sel_PreliminaryDiagnosis.Appearance.Options.UseFont = true;
            this.checkedListBox_Sel_PreliminaryDiagnosis.CheckOnClick = true;
            this.checkedListBox_Sel_PreliminaryDiagnosis.ItemAutoHeight = true;
            this.checkedListBox_Sel_PreliminaryDiagnosis.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("1", "STEMI"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("2", "NSTEMI"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("3", "UA"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("4", "主动脉夹层"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("5", "肺动脉栓塞"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("6", "非ACS心源性胸痛"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("7", "其它非心源性胸痛"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("8", "待查")});
            this.checkedListBox_Sel_PreliminaryDiagnosis.Location = new System.Drawing.Point(94, 105);
            this.checkedListBox_Sel_PreliminaryDiagnosis.MultiColumn = true;
            this.checkedListBox_Sel_PreliminaryDiagnosis.Name = "checkedListBox_Sel_PreliminaryDiagnosis";
            this.checkedListBox_Sel_PreliminaryDiagnosis.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkedListBox_Sel_PreliminaryDiagnosis.Size = new System.Drawing.Size(613, 56);
            this.checkedListBox_Sel_PreliminaryDiagnosis.TabIndex = 42;
            // 
            // dateEdit_End
            // 
            this.dateEdit_End.BackColor = System.Drawing.Color.Transparent;
            this.dateEdit_End.defaultBoolean = DevExpress.Utils.DefaultBoolean.True;
            this.dateEdit_End.Font = new System.Drawing.Font("Tahoma", 11F);
            this.dateEdit_End.FormatString_Date = HL_FristAidPlatform_Public.TimeControl.DateFormat.yyyy_MM_dd;
            this.dateEdit_End.FormatString_Time = HL_FristAidPlatform_Public.TimeControl.TimeFormat.HH_mm;
            this.dateEdit_End.Location = new System.Drawing.Point(488, 6);
            this.dateEdit_End.Name = "dateEdit_End";
            this.dateEdit_End.Size = new System.Drawing.Size(150, 24);
            this.dateEdit_End.TabIndex = 24;
            this.dateEdit_End.TimeValue = "";
            // 
            // dateEdit_Start
            // 
            this.dateEdit_Start.BackColor = System.Drawing.Color.Transparent;
            this.dateEdit_Start.defaultBoolean = DevExpress.Utils.DefaultBoolean.True;
            this.dateEdit_Start.Font = new System.Drawing.Font("Tahoma", 11F);
            this.dateEdit_Start.FormatString_Date = HL_FristAidPlatform_Public.TimeControl.DateFormat.yyyy_MM_dd;
            this.dateEdit_Start.FormatString_Time = HL_FristAidPlatform_Public.TimeControl.TimeFormat.HH_mm;
            this.dateEdit_Start.Location = new System.Drawing.Point(310, 6);
            this.dateEdit_Start.Name = "dateEdit_Start";
            this.dateEdit_Start.Size = new System.Drawing.Size(150, 24);
            this.dateEdit_Start.TabIndex = 23;
            this.dateEdit_Start.TimeValue = "";
            // 
            // radioGroup_Sel_IsPCI
            // 
            this.radioGroup_Sel_IsPCI.EditValue = "-1";
            this.radioGroup_Sel_IsPCI.Location = new System.Drawing.Point(753, 80);
            this.radioGroup_Sel_IsPCI.Name = "radioGroup_Sel_IsPCI";
            this.radioGroup_Sel_IsPCI.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.radioGroup_Sel_IsPCI.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Sel_IsPCI.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup_Sel_IsPCI.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("-1", "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "否")});
            this.radioGroup_Sel_IsPCI.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.radioGroup_Sel_IsPCI.Size = new System.Drawing.Size(149, 24);
            this.radioGroup_Sel_IsPCI.TabIndex = 22;
            // 
            // radioGroup_Sel_CCPC_State
            // 
            this.radioGroup_Sel_CCPC_State.EditValue = "-1";
            this.radioGroup_Sel_CCPC_State.Location = new System.Drawing.Point(310, 37);
            this.radioGroup_Sel_CCPC_State.Name = "radioGroup_Sel_CCPC_State";
            this.radioGroup_Sel_CCPC_State.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.radioGroup_Sel_CCPC_State.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Sel_CCPC_State.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("-1", "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "已建档"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "已上报"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "未上报"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "有改动")});
            this.radioGroup_Sel_CCPC_State.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.radioGroup_Sel_CCPC_State.Size = new System.Drawing.Size(328, 28);
            this.radioGroup_Sel_CCPC_State.TabIndex = 22;
            // 
            // simpleButton_ToDay
            // 
            this.simpleButton_ToDay.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton_ToDay.Appearance.Options.UseFont = true;
            this.simpleButton_ToDay.Location = new System.Drawing.Point(155, 48);
            this.simpleButton_ToDay.Name = "simpleButton_ToDay";
            this.simpleButton_ToDay.Size = new System.Drawing.Size(68, 35);
            this.simpleButton_ToDay.TabIndex = 21;
            this.simpleButton_ToDay.Text = "今天";
            this.simpleButton_ToDay.Click += new System.EventHandler(this.simpleButton_ToDay_Click);
            // 
            // simpleButton_ThisWeek
            // 
            this.simpleButton_ThisWeek.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton_ThisWeek.Appearance.Options.UseFont = true;
            this.simpleButton_ThisWeek.Location = new System.Drawing.Point(81, 48);
            this.simpleButton_ThisWeek.Name = "simpleButton_ThisWeek";
            this.simpleButton_ThisWeek.Size = new System.Drawing.Size(68, 35);
            this.simpleButton_ThisWeek.TabIndex = 20;
            this.simpleButton_ThisWeek.Text = "本周";
            this.simpleButton_ThisWeek.Click += new System.EventHandler(this.simpleButton_ThisWeek_Click);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(232, 9);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(75, 18);
            this.labelControl14.TabIndex = 19;
            this.labelControl14.Text = "登记时间：";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(469, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(15, 18);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "至";
            // 
            // txt_Key
            // 
            this.txt_Key.Location = new System.Drawing.Point(753, 45);
            this.txt_Key.Name = "txt_Key";
            this.txt_Key.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_Key.Properties.Appearance.Options.UseFont = true;
            this.txt_Key.Size = new System.Drawing.Size(141, 24);
            this.txt_Key.TabIndex = 13;
            this.txt_Key.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Key_KeyDown);
            // 
            // simpleButton_all
            // 
            this.simpleButton_all.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton_all.Appearance.Options.UseFont = true;
            this.simpleButton_all.Location = new System.Drawing.Point(8, 6);
            this.simpleButton_all.Name = "simpleButton_all";
            this.simpleButton_all.Size = new System.Drawing.Size(68, 35);
            this.simpleButton_all.TabIndex = 9;
            this.simpleButton_all.Text = "全部";
            this.simpleButton_all.Click += new System.EventHandler(this.simpleButton_all_Click);
            // 
            // btn_UploadDataToCCPC
            // 
            this.btn_UploadDataToCCPC.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.btn_UploadDataToCCPC.Appearance.Options.UseFont = true;
            this.btn_UploadDataToCCPC.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_UploadDataToCCPC.ImageOptions.Image")));
            this.btn_UploadDataToCCPC.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_UploadDataToCCPC.Location = new System.Drawing.Point(1046, 69);
            this.btn_UploadDataToCCPC.Name = "btn_UploadDataToCCPC";
            this.btn_UploadDataToCCPC.Size = new System.Drawing.Size(213, 38);
            this.btn_UploadDataToCCPC.TabIndex = 6;
            this.btn_UploadDataToCCPC.Text = "上传到胸痛数据填报平台";
            this.btn_UploadDataToCCPC.Click += new System.EventHandler(this.btn_UploadDataToCCPC_Click);
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton_Search.Appearance.Options.UseFont = true;
            this.simpleButton_Search.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Search.ImageOptions.Image")));
            this.simpleButton_Search.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton_Search.Location = new System.Drawing.Point(973, 69);
            this.simpleButton_Search.Name = "simpleButton_Search";
            this.simpleButton_Search.Size = new System.Drawing.Size(70, 38);
            this.simpleButton_Search.TabIndex = 6;
            this.simpleButton_Search.Text = "查询";
            this.simpleButton_Search.Click += new System.EventHandler(this.simpleButton_Search_Click);
            // 
            // simpleButton_SixMonth
            // 
            this.simpleButton_SixMonth.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton_SixMonth.Appearance.Options.UseFont = true;
            this.simpleButton_SixMonth.Location = new System.Drawing.Point(81, 7);
            this.simpleButton_SixMonth.Name = "simpleButton_SixMonth";
            this.simpleButton_SixMonth.Size = new System.Drawing.Size(68, 35);
            this.simpleButton_SixMonth.TabIndex = 5;
            this.simpleButton_SixMonth.Text = "六个月内";
            this.simpleButton_SixMonth.Click += new System.EventHandler(this.simpleButton_SixMonth_Click);
            // 
            // simpleButton_ThisMonth
            // 
            this.simpleButton_ThisMonth.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton_ThisMonth.Appearance.Options.UseFont = true;
            this.simpleButton_ThisMonth.Location = new System.Drawing.Point(8, 48);
            this.simpleButton_ThisMonth.Name = "simpleButton_ThisMonth";
            this.simpleButton_ThisMonth.Size = new System.Drawing.Size(68, 35);
            this.simpleButton_ThisMonth.TabIndex = 4;
            this.simpleButton_ThisMonth.Text = "本月";
            this.simpleButton_ThisMonth.Click += new System.EventHandler(this.simpleButton_ThisMonth_Click);
            // 
            // lbl_Sel_IsPCI
            // 
            this.lbl_Sel_IsPCI.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lbl_Sel_IsPCI.Appearance.Options.UseFont = true;
            this.lbl_Sel_IsPCI.Location = new System.Drawing.Point(681, 83);
            this.lbl_Sel_IsPCI.Name = "lbl_Sel_IsPCI";
            this.lbl_Sel_IsPCI.Size = new System.Drawing.Size(68, 18);
            this.lbl_Sel_IsPCI.TabIndex = 14;
            this.lbl_Sel_IsPCI.Text = "是否PCI：";
            // 
            // simpleButton_ThreeMonth
            // 
            this.simpleButton_ThreeMonth.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.simpleButton_ThreeMonth.Appearance.Options.UseFont = true;
            this.simpleButton_ThreeMonth.Location = new System.Drawing.Point(155, 7);
            this.simpleButton_ThreeMonth.Name = "simpleButton_ThreeMonth";
            this.simpleButton_ThreeMonth.Size = new System.Drawing.Size(68, 35);
            this.simpleButton_ThreeMonth.TabIndex = 3;
            this.simpleButton_ThreeMonth.Text = "三个月内";
            this.simpleButton_ThreeMonth.Click += new System.EventHandler(this.simpleButton_ThreeMonth_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(232, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 18);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "是否上报：";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(675, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 18);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "患者姓名：";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControl_Patient);
            this.panelControl2.Controls.Add(this.userControlForPage);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 178);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1297, 502);
            this.panelControl2.TabIndex = 2;
            // 
            // gridControl_Patient
            // 
            this.gridControl_Patient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Patient.Location = new System.Drawing.Point(2, 2);
            this.gridControl_Patient.MainView = this.gridView_Patient;
            this.gridControl_Patient.Name = "gridControl_Patient";
            this.gridControl_Patient.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2});
            this.gridControl_Patient.Size = new System.Drawing.Size(1293, 463);
            this.gridControl_Patient.TabIndex = 1;
            this.gridControl_Patient.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Patient});
            this.gridControl_Patient.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_Patient_MouseDoubleClick);
            // 
            // gridView_Patient
            // 
            this.gridView_Patient.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 11F);
            this.gridView_Patient.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView_Patient.ColumnPanelRowHeight = 35;
            this.gridView_Patient.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.P_ID,
            this.P_GUID,
            this.P_SpecifiedDay,
            this.P_RegisterTime,
            this.P_Attack_Time,
            this.P_First_MC_Time,
            this.P_CCPC_State,
            this.gridColumn_Status,
            this.P_Name,
            this.P_GenderName,
            this.P_Age,
            this.P_CCPC_Register_ID,
            this.P_EmergencyState,
            this.P_PreliminaryDiagnosis,
            this.P_Interventional_Therapy,
            this.P_MobilePhone,
            this.P_IdentityCard,
            this.P_Address,
            this.P_OutpatientNumber,
            this.P_AdmissionNumber,
            this.P_HospitalGuid,
            this.P_HospitalName,
            this.gridColumn1});
            this.gridView_Patient.GridControl = this.gridControl_Patient;
            this.gridView_Patient.GroupPanelText = "温馨提示：数据上报时请确保网络通畅和电脑正常启用，请勿中途强制中断或关闭电脑，否则有可能会导致数据错误！";
            this.gridView_Patient.IndicatorWidth = 35;
            this.gridView_Patient.Name = "gridView_Patient";
            this.gridView_Patient.OptionsFind.AllowFindPanel = false;
            this.gridView_Patient.OptionsSelection.MultiSelect = true;
            this.gridView_Patient.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView_Patient.OptionsView.ColumnAutoWidth = false;
            this.gridView_Patient.RowHeight = 35;
            this.gridView_Patient.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_Patient_CustomDrawRowIndicator);
            this.gridView_Patient.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_Patient_RowCellStyle);
            this.gridView_Patient.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_Patient_CustomColumnDisplayText);
            // 
            // P_ID
            // 
            this.P_ID.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.P_ID.AppearanceCell.Options.UseFont = true;
            this.P_ID.AppearanceCell.Options.UseTextOptions = true;
            this.P_ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_ID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.P_ID.AppearanceHeader.Options.UseFont = true;
            this.P_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.P_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_ID.Caption = "编号";
            this.P_ID.FieldName = "ID";
            this.P_ID.Name = "P_ID";
            this.P_ID.OptionsColumn.AllowEdit = false;
            this.P_ID.OptionsColumn.ReadOnly = true;
            this.P_ID.OptionsFilter.AllowAutoFilter = false;
            this.P_ID.OptionsFilter.AllowFilter = false;
            this.P_ID.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // P_GUID
            // 
            this.P_GUID.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.P_GUID.AppearanceCell.Options.UseFont = true;
            this.P_GUID.AppearanceCell.Options.UseTextOptions = true;
            this.P_GUID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_GUID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.P_GUID.AppearanceHeader.Options.UseFont = true;
            this.P_GUID.AppearanceHeader.Options.UseTextOptions = true;
            this.P_GUID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_GUID.Caption = "GUID";
            this.P_GUID.FieldName = "GUID";
            this.P_GUID.Name = "P_GUID";
            this.P_GUID.OptionsColumn.AllowEdit = false;
            this.P_GUID.OptionsColumn.ReadOnly = true;
            this.P_GUID.OptionsFilter.AllowAutoFilter = false;
            this.P_GUID.OptionsFilter.AllowFilter = false;
            this.P_GUID.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // P_SpecifiedDay
            // 
            this.P_SpecifiedDay.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.P_SpecifiedDay.AppearanceCell.Options.UseFont = true;
            this.P_SpecifiedDay.AppearanceCell.Options.UseTextOptions = true;
            this.P_SpecifiedDay.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_SpecifiedDay.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.P_SpecifiedDay.AppearanceHeader.Options.UseFont = true;
            this.P_SpecifiedDay.AppearanceHeader.Options.UseTextOptions = true;
            this.P_SpecifiedDay.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_SpecifiedDay.Caption = "建档倒计时";
            this.P_SpecifiedDay.FieldName = "SpecifiedDay";
            this.P_SpecifiedDay.Name = "P_SpecifiedDay";
            this.P_SpecifiedDay.OptionsColumn.AllowEdit = false;
            this.P_SpecifiedDay.OptionsColumn.ReadOnly = true;
            this.P_SpecifiedDay.OptionsFilter.AllowAutoFilter = false;
            this.P_SpecifiedDay.OptionsFilter.AllowFilter = false;
            this.P_SpecifiedDay.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.P_SpecifiedDay.Visible = true;
            this.P_SpecifiedDay.VisibleIndex = 1;
            this.P_SpecifiedDay.Width = 92;
            // 
            // P_RegisterTime
            // 
            this.P_RegisterTime.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.P_RegisterTime.AppearanceCell.Options.UseFont = true;
            this.P_RegisterTime.AppearanceCell.Options.UseTextOptions = true;
            this.P_RegisterTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_RegisterTime.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.P_RegisterTime.AppearanceHeader.Options.UseFont = true;
            this.P_RegisterTime.AppearanceHeader.Options.UseTextOptions = true;
            this.P_RegisterTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_RegisterTime.Caption = "建档时间";
            this.P_RegisterTime.FieldName = "RegisterTime";
            this.P_RegisterTime.Name = "P_RegisterTime";
            this.P_RegisterTime.OptionsColumn.AllowEdit = false;
            this.P_RegisterTime.OptionsColumn.ReadOnly = true;
            this.P_RegisterTime.OptionsFilter.AllowAutoFilter = false;
            this.P_RegisterTime.OptionsFilter.AllowFilter = false;
            this.P_RegisterTime.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // P_Attack_Time
            // 
            this.P_Attack_Time.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.P_Attack_Time.AppearanceCell.Options.UseFont = true;
            this.P_Attack_Time.AppearanceCell.Options.UseTextOptions = true;
            this.P_Attack_Time.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_Attack_Time.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.P_Attack_Time.AppearanceHeader.Options.UseFont = true;
            this.P_Attack_Time.AppearanceHeader.Options.UseTextOptions = true;
            this.P_Attack_Time.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_Attack_Time.Caption = "发病时间";
            this.P_Attack_Time.FieldName = "Attack_Time";
            this.P_Attack_Time.Name = "P_Attack_Time";
            this.P_Attack_Time.OptionsColumn.AllowEdit = false;
            this.P_Attack_Time.OptionsColumn.ReadOnly = true;
            this.P_Attack_Time.OptionsFilter.AllowAutoFilter = false;
            this.P_Attack_Time.OptionsFilter.AllowFilter = false;
            this.P_Attack_Time.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.P_Attack_Time.Visible = true;
            this.P_Attack_Time.VisibleIndex = 2;
            this.P_Attack_Time.Width = 79;
            // 
            // P_First_MC_Time
            // 
            this.P_First_MC_Time.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.P_First_MC_Time.AppearanceCell.Options.UseFont = true;
            this.P_First_MC_Time.AppearanceCell.Options.UseTextOptions = true;
            this.P_First_MC_Time.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_First_MC_Time.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.P_First_MC_Time.AppearanceHeader.Options.UseFont = true;
            this.P_First_MC_Time.AppearanceHeader.Options.UseTextOptions = true;
            this.P_First_MC_Time.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_First_MC_Time.Caption = "首次医疗接触时间";
            this.P_First_MC_Time.FieldName = "First_MC_Time";
            this.P_First_MC_Time.Name = "P_First_MC_Time";
            this.P_First_MC_Time.OptionsColumn.AllowEdit = false;
            this.P_First_MC_Time.OptionsColumn.ReadOnly = true;
            this.P_First_MC_Time.OptionsFilter.AllowAutoFilter = false;
            this.P_First_MC_Time.OptionsFilter.AllowFilter = false;
            this.P_First_MC_Time.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.P_First_MC_Time.Visible = true;
            this.P_First_MC_Time.VisibleIndex = 3;
            this.P_First_MC_Time.Width = 143;
            // 
            // P_CCPC_State
            // 
            this.P_CCPC_State.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.P_CCPC_State.AppearanceCell.Options.UseFont = true;
            this.P_CCPC_State.AppearanceCell.Options.UseTextOptions = true;
            this.P_CCPC_State.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_CCPC_State.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.P_CCPC_State.AppearanceHeader.Options.UseFont = true;
            this.P_CCPC_State.AppearanceHeader.Options.UseTextOptions = true;
            this.P_CCPC_State.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_CCPC_State.Caption = "上报状态";
            this.P_CCPC_State.FieldName = "CCPC_State";
            this.P_CCPC_State.Name = "P_CCPC_State";
            this.P_CCPC_State.OptionsColumn.AllowEdit = false;
            this.P_CCPC_State.OptionsColumn.ReadOnly = true;
            this.P_CCPC_State.OptionsFilter.AllowAutoFilter = false;
            this.P_CCPC_State.OptionsFilter.AllowFilter = false;
            this.P_CCPC_State.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.P_CCPC_State.Visible = true;
            this.P_CCPC_State.VisibleIndex = 4;
            this.P_CCPC_State.Width = 80;
            // 
            // gridColumn_Status
            // 
            this.gridColumn_Status.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.gridColumn_Status.AppearanceCell.Options.UseFont = true;
            this.gridColumn_Status.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn_Status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Status.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridColumn_Status.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_Status.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Status.Caption = "档案状态";
            this.gridColumn_Status.FieldName = "Status";
            this.gridColumn_Status.Name = "gridColumn_Status";
            this.gridColumn_Status.OptionsColumn.AllowEdit = false;
            this.gridColumn_Status.OptionsColumn.ReadOnly = true;
            this.gridColumn_Status.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Status.OptionsFilter.AllowFilter = false;
            this.gridColumn_Status.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn_Status.Visible = true;
            this.gridColumn_Status.VisibleIndex = 5;
            this.gridColumn_Status.Width = 82;
            // 
            // P_Name
            // 
            this.P_Name.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.P_Name.AppearanceCell.Options.UseFont = true;
            this.P_Name.AppearanceCell.Options.UseTextOptions = true;
            this.P_Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_Name.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.P_Name.AppearanceHeader.Options.UseFont = true;
            this.P_Name.AppearanceHeader.Options.UseTextOptions = true;
            this.P_Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_Name.Caption = "姓名";
            this.P_Name.FieldName = "Name";
            this.P_Name.Name = "P_Name";
            this.P_Name.OptionsColumn.AllowEdit = false;
            this.P_Name.OptionsColumn.ReadOnly = true;
            this.P_Name.OptionsFilter.AllowAutoFilter = false;
            this.P_Name.OptionsFilter.AllowFilter = false;
            this.P_Name.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.P_Name.Visible = true;
            this.P_Name.VisibleIndex = 6;
            this.P_Name.Width = 49;
            // 
            // P_GenderName
            // 
            this.P_GenderName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.P_GenderName.AppearanceCell.Options.UseFont = true;
            this.P_GenderName.AppearanceCell.Options.UseTextOptions = true;
            this.P_GenderName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_GenderName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.P_GenderName.AppearanceHeader.Options.UseFont = true;
            this.P_GenderName.AppearanceHeader.Options.UseTextOptions = true;
            this.P_GenderName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_GenderName.Caption = "性别";
            this.P_GenderName.FieldName = "GenderName";
            this.P_GenderName.Name = "P_GenderName";
            this.P_GenderName.OptionsColumn.AllowEdit = false;
            this.P_GenderName.OptionsColumn.ReadOnly = true;
            this.P_GenderName.OptionsFilter.AllowAutoFilter = false;
            this.P_GenderName.OptionsFilter.AllowFilter = false;
            this.P_GenderName.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.P_GenderName.Visible = true;
            this.P_GenderName.VisibleIndex = 7;
            this.P_GenderName.Width = 47;
            // 
            // P_Age
            // 
            this.P_Age.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.P_Age.AppearanceCell.Options.UseFont = true;
            this.P_Age.AppearanceCell.Options.UseTextOptions = true;
            this.P_Age.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_Age.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.P_Age.AppearanceHeader.Options.UseFont = true;
            this.P_Age.AppearanceHeader.Options.UseTextOptions = true;
            this.P_Age.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_Age.Caption = "年龄";
            this.P_Age.FieldName = "Age";
            this.P_Age.Name = "P_Age";
            this.P_Age.OptionsColumn.AllowEdit = false;
            this.P_Age.OptionsColumn.ReadOnly = true;
            this.P_Age.OptionsFilter.AllowAutoFilter = false;
            this.P_Age.OptionsFilter.AllowFilter = false;
            this.P_Age.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.P_Age.Visible = true;
            this.P_Age.VisibleIndex = 8;
            this.P_Age.Width = 43;
            // 
            // P_CCPC_Register_ID
            // 
            this.P_CCPC_Register_ID.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.P_CCPC_Register_ID.AppearanceCell.Options.UseFont = true;
            this.P_CCPC_Register_ID.AppearanceCell.Options.UseTextOptions = true;
            this.P_CCPC_Register_ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_CCPC_Register_ID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.P_CCPC_Register_ID.AppearanceHeader.Options.UseFont = true;
            this.P_CCPC_Register_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.P_CCPC_Register_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_CCPC_Register_ID.Caption = "CCPC_Register_ID";
            this.P_CCPC_Register_ID.FieldName = "CCPC_Register_ID";
            this.P_CCPC_Register_ID.Name = "P_CCPC_Register_ID";
            this.P_CCPC_Register_ID.OptionsColumn.AllowEdit = false;
            this.P_CCPC_Register_ID.OptionsColumn.ReadOnly = true;
            this.P_CCPC_Register_ID.OptionsFilter.AllowAutoFilter = false;
            this.P_CCPC_Register_ID.OptionsFilter.AllowFilter = false;
            this.P_CCPC_Register_ID.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // P_EmergencyState
            // 
            this.P_EmergencyState.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.P_EmergencyState.AppearanceCell.Options.UseFont = true;
            this.P_EmergencyState.AppearanceCell.Options.UseTextOptions = true;
            this.P_EmergencyState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_EmergencyState.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.P_EmergencyState.AppearanceHeader.Options.UseFont = true;
            this.P_EmergencyState.AppearanceHeader.Options.UseTextOptions = true;
            this.P_EmergencyState.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_EmergencyState.Caption = "救治状态";
            this.P_EmergencyState.FieldName = "EmergencyState";
            this.P_EmergencyState.Name = "P_EmergencyState";
            this.P_EmergencyState.OptionsColumn.AllowEdit = false;
            this.P_EmergencyState.OptionsColumn.ReadOnly = true;
            this.P_EmergencyState.OptionsFilter.AllowAutoFilter = false;
            this.P_EmergencyState.OptionsFilter.AllowFilter = false;
            this.P_EmergencyState.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.P_EmergencyState.Visible = true;
            this.P_EmergencyState.VisibleIndex = 9;
            this.P_EmergencyState.Width = 83;
            // 
            // P_PreliminaryDiagnosis
            // 
            this.P_PreliminaryDiagnosis.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.P_PreliminaryDiagnosis.AppearanceCell.Options.UseFont = true;
            this.P_PreliminaryDiagnosis.AppearanceCell.Options.UseTextOptions = true;
            this.P_PreliminaryDiagnosis.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_PreliminaryDiagnosis.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.P_PreliminaryDiagnosis.AppearanceHeader.Options.UseFont = true;
            this.P_PreliminaryDiagnosis.AppearanceHeader.Options.UseTextOptions = true;
            this.P_PreliminaryDiagnosis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_PreliminaryDiagnosis.Caption = "初步诊断";
            this.P_PreliminaryDiagnosis.FieldName = "PreliminaryDiagnosis";
            this.P_PreliminaryDiagnosis.Name = "P_PreliminaryDiagnosis";
            this.P_PreliminaryDiagnosis.OptionsColumn.AllowEdit = false;
            this.P_PreliminaryDiagnosis.OptionsColumn.ReadOnly = true;
            this.P_PreliminaryDiagnosis.OptionsFilter.AllowAutoFilter = false;
            this.P_PreliminaryDiagnosis.OptionsFilter.AllowFilter = false;
            this.P_PreliminaryDiagnosis.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.P_PreliminaryDiagnosis.Visible = true;
            this.P_PreliminaryDiagnosis.VisibleIndex = 10;
            this.P_PreliminaryDiagnosis.Width = 98;
            // 
            // P_Interventional_Therapy
            // 
            this.P_Interventional_Therapy.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.P_Interventional_Therapy.AppearanceCell.Options.UseFont = true;
            this.P_Interventional_Therapy.AppearanceCell.Options.UseTextOptions = true;
            this.P_Interventional_Therapy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_Interventional_Therapy.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.P_Interventional_Therapy.AppearanceHeader.Options.UseFont = true;
            this.P_Interventional_Therapy.AppearanceHeader.Options.UseTextOptions = true;
            this.P_Interventional_Therapy.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_Interventional_Therapy.Caption = "是否PCI";
            this.P_Interventional_Therapy.FieldName = "Interventional_Therapy";
            this.P_Interventional_Therapy.Name = "P_Interventional_Therapy";
            this.P_Interventional_Therapy.OptionsColumn.AllowEdit = false;
            this.P_Interventional_Therapy.OptionsColumn.ReadOnly = true;
            this.P_Interventional_Therapy.OptionsFilter.AllowAutoFilter = false;
            this.P_Interventional_Therapy.OptionsFilter.AllowFilter = false;
            this.P_Interventional_Therapy.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.P_Interventional_Therapy.Visible = true;
            this.P_Interventional_Therapy.VisibleIndex = 11;
            this.P_Interventional_Therapy.Width = 90;
            // 
            // P_MobilePhone
            // 
            this.P_MobilePhone.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.P_MobilePhone.AppearanceCell.Options.UseFont = true;
            this.P_MobilePhone.AppearanceCell.Options.UseTextOptions = true;
            this.P_MobilePhone.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_MobilePhone.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.P_MobilePhone.AppearanceHeader.Options.UseFont = true;
            this.P_MobilePhone.AppearanceHeader.Options.UseTextOptions = true;
            this.P_MobilePhone.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_MobilePhone.Caption = "联系电话";
            this.P_MobilePhone.FieldName = "MobilePhone";
            this.P_MobilePhone.Name = "P_MobilePhone";
            this.P_MobilePhone.OptionsColumn.AllowEdit = false;
            this.P_MobilePhone.OptionsColumn.ReadOnly = true;
            this.P_MobilePhone.OptionsFilter.AllowAutoFilter = false;
            this.P_MobilePhone.OptionsFilter.AllowFilter = false;
            this.P_MobilePhone.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // P_IdentityCard
            // 
            this.P_IdentityCard.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.P_IdentityCard.AppearanceCell.Options.UseFont = true;
            this.P_IdentityCard.AppearanceCell.Options.UseTextOptions = true;
            this.P_IdentityCard.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_IdentityCard.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.P_IdentityCard.AppearanceHeader.Options.UseFont = true;
            this.P_IdentityCard.AppearanceHeader.Options.UseTextOptions = true;
            this.P_IdentityCard.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_IdentityCard.Caption = "身份证号码";
            this.P_IdentityCard.FieldName = "IdentityCard";
            this.P_IdentityCard.Name = "P_IdentityCard";
            this.P_IdentityCard.OptionsColumn.AllowEdit = false;
            this.P_IdentityCard.OptionsColumn.ReadOnly = true;
            this.P_IdentityCard.OptionsFilter.AllowAutoFilter = false;
            this.P_IdentityCard.OptionsFilter.AllowFilter = false;
            this.P_IdentityCard.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.P_IdentityCard.Width = 62;
            // 
            // P_Address
            // 
            this.P_Address.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.P_Address.AppearanceCell.Options.UseFont = true;
            this.P_Address.AppearanceCell.Options.UseTextOptions = true;
            this.P_Address.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_Address.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.P_Address.AppearanceHeader.Options.UseFont = true;
            this.P_Address.AppearanceHeader.Options.UseTextOptions = true;
            this.P_Address.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_Address.Caption = "发病地址";
            this.P_Address.FieldName = "Address";
            this.P_Address.Name = "P_Address";
            this.P_Address.OptionsColumn.AllowEdit = false;
            this.P_Address.OptionsColumn.ReadOnly = true;
            this.P_Address.OptionsFilter.AllowAutoFilter = false;
            this.P_Address.OptionsFilter.AllowFilter = false;
            this.P_Address.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // P_OutpatientNumber
            // 
            this.P_OutpatientNumber.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.P_OutpatientNumber.AppearanceCell.Options.UseFont = true;
            this.P_OutpatientNumber.AppearanceCell.Options.UseTextOptions = true;
            this.P_OutpatientNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_OutpatientNumber.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.P_OutpatientNumber.AppearanceHeader.Options.UseFont = true;
            this.P_OutpatientNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.P_OutpatientNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_OutpatientNumber.Caption = "门诊号";
            this.P_OutpatientNumber.FieldName = "OutpatientNumber";
            this.P_OutpatientNumber.Name = "P_OutpatientNumber";
            this.P_OutpatientNumber.OptionsColumn.AllowEdit = false;
            this.P_OutpatientNumber.OptionsColumn.ReadOnly = true;
            this.P_OutpatientNumber.OptionsFilter.AllowAutoFilter = false;
            this.P_OutpatientNumber.OptionsFilter.AllowFilter = false;
            this.P_OutpatientNumber.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.P_OutpatientNumber.Visible = true;
            this.P_OutpatientNumber.VisibleIndex = 12;
            this.P_OutpatientNumber.Width = 87;
            // 
            // P_AdmissionNumber
            // 
            this.P_AdmissionNumber.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.P_AdmissionNumber.AppearanceCell.Options.UseFont = true;
            this.P_AdmissionNumber.AppearanceCell.Options.UseTextOptions = true;
            this.P_AdmissionNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_AdmissionNumber.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.P_AdmissionNumber.AppearanceHeader.Options.UseFont = true;
            this.P_AdmissionNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.P_AdmissionNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_AdmissionNumber.Caption = "住院号";
            this.P_AdmissionNumber.FieldName = "AdmissionNumber";
            this.P_AdmissionNumber.Name = "P_AdmissionNumber";
            this.P_AdmissionNumber.OptionsColumn.AllowEdit = false;
            this.P_AdmissionNumber.OptionsColumn.ReadOnly = true;
            this.P_AdmissionNumber.OptionsFilter.AllowAutoFilter = false;
            this.P_AdmissionNumber.OptionsFilter.AllowFilter = false;
            this.P_AdmissionNumber.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.P_AdmissionNumber.Visible = true;
            this.P_AdmissionNumber.VisibleIndex = 13;
            this.P_AdmissionNumber.Width = 107;
            // 
            // P_HospitalGuid
            // 
            this.P_HospitalGuid.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.P_HospitalGuid.AppearanceCell.Options.UseFont = true;
            this.P_HospitalGuid.AppearanceCell.Options.UseTextOptions = true;
            this.P_HospitalGuid.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_HospitalGuid.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.P_HospitalGuid.AppearanceHeader.Options.UseFont = true;
            this.P_HospitalGuid.AppearanceHeader.Options.UseTextOptions = true;
            this.P_HospitalGuid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_HospitalGuid.Caption = "HospitalGuid";
            this.P_HospitalGuid.FieldName = "HospitalGuid";
            this.P_HospitalGuid.Name = "P_HospitalGuid";
            this.P_HospitalGuid.OptionsColumn.AllowEdit = false;
            this.P_HospitalGuid.OptionsColumn.ReadOnly = true;
            this.P_HospitalGuid.OptionsFilter.AllowAutoFilter = false;
            this.P_HospitalGuid.OptionsFilter.AllowFilter = false;
            this.P_HospitalGuid.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // P_HospitalName
            // 
            this.P_HospitalName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.P_HospitalName.AppearanceCell.Options.UseFont = true;
            this.P_HospitalName.AppearanceCell.Options.UseTextOptions = true;
            this.P_HospitalName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_HospitalName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.P_HospitalName.AppearanceHeader.Options.UseFont = true;
            this.P_HospitalName.AppearanceHeader.Options.UseTextOptions = true;
            this.P_HospitalName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_HospitalName.Caption = "所属院区";
            this.P_HospitalName.FieldName = "HospitalName";
            this.P_HospitalName.Name = "P_HospitalName";
            this.P_HospitalName.OptionsColumn.AllowEdit = false;
            this.P_HospitalName.OptionsColumn.ReadOnly = true;
            this.P_HospitalName.OptionsFilter.AllowAutoFilter = false;
            this.P_HospitalName.OptionsFilter.AllowFilter = false;
            this.P_HospitalName.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "操作";
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridColumn1.MinWidth = 21;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 14;
            this.gridColumn1.Width = 91;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "上传建档信息", -1, true, true, false, simpleButton_UploadCK_ImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), repositoryItemButtonEdit2_ButtonsAppearance, repositoryItemButtonEdit2_ButtonsAppearanceDisabled, repositoryItemButtonEdit2_ButtonsAppearanceFocused, repositoryItemButtonEdit2_ButtonsAppearancePressed, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit2.Click += new System.EventHandler(this.repositoryItemButtonEdit2_Click);
            // 
            // userControlForPage
            // 
            this.userControlForPage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userControlForPage.Font = new System.Drawing.Font("Tahoma", 11F);
            this.userControlForPage.Location = new System.Drawing.Point(2, 465);
            this.userControlForPage.Margin = new System.Windows.Forms.Padding(4);
            this.userControlForPage.Name = "userControlForPage";
            this.userControlForPage.Size = new System.Drawing.Size(1293, 35);
            this.userControlForPage.TabIndex = 2;
            this.userControlForPage.myPagerEvents += new HL_FristAidPlatform_Public.UserControlForPage.MyPagerEvents(this.userControlForPage_myPagerEvents);
            this.userControlForPage.exportEvents += new HL_FristAidPlatform_Public.UserControlForPage.ExportEvents(this.userControlForPage_exportEvents);
            // 
            // Form_ChestPain_CCPC_PatientList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1297, 680);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "Form_ChestPain_CCPC_PatientList";
            this.Text = "填报平台直报数据管理";
            this.Load += new System.EventHandler(this.Form_ChestPain_CCPC_PatientList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_Sel_HospitalGuid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBox_Sel_PreliminaryDiagnosis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Sel_IsPCI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Sel_CCPC_State.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Key.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Patient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Patient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lbl_Sel_PreliminaryDiagnosis;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBox_Sel_PreliminaryDiagnosis;
        private HL_FristAidPlatform_Public.TimeControl dateEdit_End;
        private HL_FristAidPlatform_Public.TimeControl dateEdit_Start;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Sel_IsPCI;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Sel_CCPC_State;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ToDay;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ThisWeek;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_Key;
        private DevExpress.XtraEditors.SimpleButton simpleButton_all;
        private DevExpress.XtraEditors.SimpleButton btn_UploadDataToCCPC;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SixMonth;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ThisMonth;
        private DevExpress.XtraEditors.LabelControl lbl_Sel_IsPCI;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ThreeMonth;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gridControl_Patient;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Patient;
        private DevExpress.XtraGrid.Columns.GridColumn P_ID;
        private DevExpress.XtraGrid.Columns.GridColumn P_GUID;
        private DevExpress.XtraGrid.Columns.GridColumn P_SpecifiedDay;
        private DevExpress.XtraGrid.Columns.GridColumn P_RegisterTime;
        private DevExpress.XtraGrid.Columns.GridColumn P_Attack_Time;
        private DevExpress.XtraGrid.Columns.GridColumn P_First_MC_Time;
        private DevExpress.XtraGrid.Columns.GridColumn P_CCPC_State;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Status;
        private DevExpress.XtraGrid.Columns.GridColumn P_Name;
        private DevExpress.XtraGrid.Columns.GridColumn P_GenderName;
        private DevExpress.XtraGrid.Columns.GridColumn P_Age;
        private DevExpress.XtraGrid.Columns.GridColumn P_CCPC_Register_ID;
        private DevExpress.XtraGrid.Columns.GridColumn P_EmergencyState;
        private DevExpress.XtraGrid.Columns.GridColumn P_PreliminaryDiagnosis;
        private DevExpress.XtraGrid.Columns.GridColumn P_Interventional_Therapy;
        private DevExpress.XtraGrid.Columns.GridColumn P_MobilePhone;
        private DevExpress.XtraGrid.Columns.GridColumn P_IdentityCard;
        private DevExpress.XtraGrid.Columns.GridColumn P_Address;
        private DevExpress.XtraGrid.Columns.GridColumn P_OutpatientNumber;
        private DevExpress.XtraGrid.Columns.GridColumn P_AdmissionNumber;
        private DevExpress.XtraGrid.Columns.GridColumn P_HospitalGuid;
        private DevExpress.XtraGrid.Columns.GridColumn P_HospitalName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.LabelControl lbl_Sel_HospitalGuid;
        private DevExpress.XtraEditors.LookUpEdit lookUp_Sel_HospitalGuid;
        private HL_FristAidPlatform_Public.UserControlForPage userControlForPage;
    }
}
