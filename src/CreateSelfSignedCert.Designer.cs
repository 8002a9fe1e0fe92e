namespace PDFSign {
    partial class CreateSelfSignedCert {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateSelfSignedCert));
            this.radioButtonMs = new System.Windows.Forms.RadioButton();
            this.radioButtonPfx = new System.Windows.Forms.RadioButton();
            this.comboBoxC = new System.Windows.Forms.ComboBox();
            this.textBoxMail = new System.Windows.Forms.TextBox();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.textBoxUnit = new System.Windows.Forms.TextBox();
            this.textBoxOrg = new System.Windows.Forms.TextBox();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxFriendly = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.dateTimePickerTo = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBoxRsa = new System.Windows.Forms.ComboBox();
            this.comboBoxAlg = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonCreate = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.labelPw = new System.Windows.Forms.Label();
            this.textBoxPw = new System.Windows.Forms.TextBox();
            this.textBoxPwc = new System.Windows.Forms.TextBox();
            this.labelPwc = new System.Windows.Forms.Label();
            this.pictureBoxPw = new System.Windows.Forms.PictureBox();
            this.pictureBoxPwc = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPwc)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButtonMs
            // 
            resources.ApplyResources(this.radioButtonMs, "radioButtonMs");
            this.radioButtonMs.Name = "radioButtonMs";
            this.radioButtonMs.TabStop = true;
            this.radioButtonMs.UseVisualStyleBackColor = true;
            this.radioButtonMs.CheckedChanged += new System.EventHandler(this.radioButtonMs_CheckedChanged);
            // 
            // radioButtonPfx
            // 
            resources.ApplyResources(this.radioButtonPfx, "radioButtonPfx");
            this.radioButtonPfx.Name = "radioButtonPfx";
            this.radioButtonPfx.TabStop = true;
            this.radioButtonPfx.UseVisualStyleBackColor = true;
            this.radioButtonPfx.CheckedChanged += new System.EventHandler(this.radioButtonPfx_CheckedChanged);
            // 
            // comboBoxC
            // 
            this.comboBoxC.FormattingEnabled = true;
            this.comboBoxC.Items.AddRange(new object[] {
            resources.GetString("comboBoxC.Items"),
            resources.GetString("comboBoxC.Items1"),
            resources.GetString("comboBoxC.Items2"),
            resources.GetString("comboBoxC.Items3"),
            resources.GetString("comboBoxC.Items4"),
            resources.GetString("comboBoxC.Items5"),
            resources.GetString("comboBoxC.Items6"),
            resources.GetString("comboBoxC.Items7"),
            resources.GetString("comboBoxC.Items8"),
            resources.GetString("comboBoxC.Items9"),
            resources.GetString("comboBoxC.Items10"),
            resources.GetString("comboBoxC.Items11"),
            resources.GetString("comboBoxC.Items12"),
            resources.GetString("comboBoxC.Items13"),
            resources.GetString("comboBoxC.Items14"),
            resources.GetString("comboBoxC.Items15"),
            resources.GetString("comboBoxC.Items16"),
            resources.GetString("comboBoxC.Items17"),
            resources.GetString("comboBoxC.Items18"),
            resources.GetString("comboBoxC.Items19"),
            resources.GetString("comboBoxC.Items20"),
            resources.GetString("comboBoxC.Items21"),
            resources.GetString("comboBoxC.Items22"),
            resources.GetString("comboBoxC.Items23"),
            resources.GetString("comboBoxC.Items24"),
            resources.GetString("comboBoxC.Items25"),
            resources.GetString("comboBoxC.Items26"),
            resources.GetString("comboBoxC.Items27"),
            resources.GetString("comboBoxC.Items28"),
            resources.GetString("comboBoxC.Items29"),
            resources.GetString("comboBoxC.Items30"),
            resources.GetString("comboBoxC.Items31"),
            resources.GetString("comboBoxC.Items32"),
            resources.GetString("comboBoxC.Items33"),
            resources.GetString("comboBoxC.Items34"),
            resources.GetString("comboBoxC.Items35"),
            resources.GetString("comboBoxC.Items36"),
            resources.GetString("comboBoxC.Items37"),
            resources.GetString("comboBoxC.Items38"),
            resources.GetString("comboBoxC.Items39"),
            resources.GetString("comboBoxC.Items40"),
            resources.GetString("comboBoxC.Items41"),
            resources.GetString("comboBoxC.Items42"),
            resources.GetString("comboBoxC.Items43"),
            resources.GetString("comboBoxC.Items44"),
            resources.GetString("comboBoxC.Items45"),
            resources.GetString("comboBoxC.Items46"),
            resources.GetString("comboBoxC.Items47"),
            resources.GetString("comboBoxC.Items48"),
            resources.GetString("comboBoxC.Items49"),
            resources.GetString("comboBoxC.Items50"),
            resources.GetString("comboBoxC.Items51"),
            resources.GetString("comboBoxC.Items52"),
            resources.GetString("comboBoxC.Items53"),
            resources.GetString("comboBoxC.Items54"),
            resources.GetString("comboBoxC.Items55"),
            resources.GetString("comboBoxC.Items56"),
            resources.GetString("comboBoxC.Items57"),
            resources.GetString("comboBoxC.Items58"),
            resources.GetString("comboBoxC.Items59"),
            resources.GetString("comboBoxC.Items60"),
            resources.GetString("comboBoxC.Items61"),
            resources.GetString("comboBoxC.Items62"),
            resources.GetString("comboBoxC.Items63"),
            resources.GetString("comboBoxC.Items64"),
            resources.GetString("comboBoxC.Items65"),
            resources.GetString("comboBoxC.Items66"),
            resources.GetString("comboBoxC.Items67"),
            resources.GetString("comboBoxC.Items68"),
            resources.GetString("comboBoxC.Items69"),
            resources.GetString("comboBoxC.Items70"),
            resources.GetString("comboBoxC.Items71"),
            resources.GetString("comboBoxC.Items72"),
            resources.GetString("comboBoxC.Items73"),
            resources.GetString("comboBoxC.Items74"),
            resources.GetString("comboBoxC.Items75"),
            resources.GetString("comboBoxC.Items76"),
            resources.GetString("comboBoxC.Items77"),
            resources.GetString("comboBoxC.Items78"),
            resources.GetString("comboBoxC.Items79"),
            resources.GetString("comboBoxC.Items80"),
            resources.GetString("comboBoxC.Items81"),
            resources.GetString("comboBoxC.Items82"),
            resources.GetString("comboBoxC.Items83"),
            resources.GetString("comboBoxC.Items84"),
            resources.GetString("comboBoxC.Items85"),
            resources.GetString("comboBoxC.Items86"),
            resources.GetString("comboBoxC.Items87"),
            resources.GetString("comboBoxC.Items88"),
            resources.GetString("comboBoxC.Items89"),
            resources.GetString("comboBoxC.Items90"),
            resources.GetString("comboBoxC.Items91"),
            resources.GetString("comboBoxC.Items92"),
            resources.GetString("comboBoxC.Items93"),
            resources.GetString("comboBoxC.Items94"),
            resources.GetString("comboBoxC.Items95"),
            resources.GetString("comboBoxC.Items96"),
            resources.GetString("comboBoxC.Items97"),
            resources.GetString("comboBoxC.Items98"),
            resources.GetString("comboBoxC.Items99"),
            resources.GetString("comboBoxC.Items100"),
            resources.GetString("comboBoxC.Items101"),
            resources.GetString("comboBoxC.Items102"),
            resources.GetString("comboBoxC.Items103"),
            resources.GetString("comboBoxC.Items104"),
            resources.GetString("comboBoxC.Items105"),
            resources.GetString("comboBoxC.Items106"),
            resources.GetString("comboBoxC.Items107"),
            resources.GetString("comboBoxC.Items108"),
            resources.GetString("comboBoxC.Items109"),
            resources.GetString("comboBoxC.Items110"),
            resources.GetString("comboBoxC.Items111"),
            resources.GetString("comboBoxC.Items112"),
            resources.GetString("comboBoxC.Items113"),
            resources.GetString("comboBoxC.Items114"),
            resources.GetString("comboBoxC.Items115"),
            resources.GetString("comboBoxC.Items116"),
            resources.GetString("comboBoxC.Items117"),
            resources.GetString("comboBoxC.Items118"),
            resources.GetString("comboBoxC.Items119"),
            resources.GetString("comboBoxC.Items120"),
            resources.GetString("comboBoxC.Items121"),
            resources.GetString("comboBoxC.Items122"),
            resources.GetString("comboBoxC.Items123"),
            resources.GetString("comboBoxC.Items124"),
            resources.GetString("comboBoxC.Items125"),
            resources.GetString("comboBoxC.Items126"),
            resources.GetString("comboBoxC.Items127"),
            resources.GetString("comboBoxC.Items128"),
            resources.GetString("comboBoxC.Items129"),
            resources.GetString("comboBoxC.Items130"),
            resources.GetString("comboBoxC.Items131"),
            resources.GetString("comboBoxC.Items132"),
            resources.GetString("comboBoxC.Items133"),
            resources.GetString("comboBoxC.Items134"),
            resources.GetString("comboBoxC.Items135"),
            resources.GetString("comboBoxC.Items136"),
            resources.GetString("comboBoxC.Items137"),
            resources.GetString("comboBoxC.Items138"),
            resources.GetString("comboBoxC.Items139"),
            resources.GetString("comboBoxC.Items140"),
            resources.GetString("comboBoxC.Items141"),
            resources.GetString("comboBoxC.Items142"),
            resources.GetString("comboBoxC.Items143"),
            resources.GetString("comboBoxC.Items144"),
            resources.GetString("comboBoxC.Items145"),
            resources.GetString("comboBoxC.Items146"),
            resources.GetString("comboBoxC.Items147"),
            resources.GetString("comboBoxC.Items148"),
            resources.GetString("comboBoxC.Items149"),
            resources.GetString("comboBoxC.Items150"),
            resources.GetString("comboBoxC.Items151"),
            resources.GetString("comboBoxC.Items152"),
            resources.GetString("comboBoxC.Items153"),
            resources.GetString("comboBoxC.Items154"),
            resources.GetString("comboBoxC.Items155"),
            resources.GetString("comboBoxC.Items156"),
            resources.GetString("comboBoxC.Items157"),
            resources.GetString("comboBoxC.Items158"),
            resources.GetString("comboBoxC.Items159"),
            resources.GetString("comboBoxC.Items160"),
            resources.GetString("comboBoxC.Items161"),
            resources.GetString("comboBoxC.Items162"),
            resources.GetString("comboBoxC.Items163"),
            resources.GetString("comboBoxC.Items164"),
            resources.GetString("comboBoxC.Items165"),
            resources.GetString("comboBoxC.Items166"),
            resources.GetString("comboBoxC.Items167"),
            resources.GetString("comboBoxC.Items168"),
            resources.GetString("comboBoxC.Items169"),
            resources.GetString("comboBoxC.Items170"),
            resources.GetString("comboBoxC.Items171"),
            resources.GetString("comboBoxC.Items172"),
            resources.GetString("comboBoxC.Items173"),
            resources.GetString("comboBoxC.Items174"),
            resources.GetString("comboBoxC.Items175"),
            resources.GetString("comboBoxC.Items176"),
            resources.GetString("comboBoxC.Items177"),
            resources.GetString("comboBoxC.Items178"),
            resources.GetString("comboBoxC.Items179"),
            resources.GetString("comboBoxC.Items180"),
            resources.GetString("comboBoxC.Items181"),
            resources.GetString("comboBoxC.Items182"),
            resources.GetString("comboBoxC.Items183"),
            resources.GetString("comboBoxC.Items184"),
            resources.GetString("comboBoxC.Items185"),
            resources.GetString("comboBoxC.Items186"),
            resources.GetString("comboBoxC.Items187"),
            resources.GetString("comboBoxC.Items188"),
            resources.GetString("comboBoxC.Items189"),
            resources.GetString("comboBoxC.Items190"),
            resources.GetString("comboBoxC.Items191"),
            resources.GetString("comboBoxC.Items192"),
            resources.GetString("comboBoxC.Items193"),
            resources.GetString("comboBoxC.Items194"),
            resources.GetString("comboBoxC.Items195"),
            resources.GetString("comboBoxC.Items196"),
            resources.GetString("comboBoxC.Items197"),
            resources.GetString("comboBoxC.Items198"),
            resources.GetString("comboBoxC.Items199"),
            resources.GetString("comboBoxC.Items200"),
            resources.GetString("comboBoxC.Items201"),
            resources.GetString("comboBoxC.Items202"),
            resources.GetString("comboBoxC.Items203"),
            resources.GetString("comboBoxC.Items204"),
            resources.GetString("comboBoxC.Items205"),
            resources.GetString("comboBoxC.Items206"),
            resources.GetString("comboBoxC.Items207"),
            resources.GetString("comboBoxC.Items208"),
            resources.GetString("comboBoxC.Items209"),
            resources.GetString("comboBoxC.Items210"),
            resources.GetString("comboBoxC.Items211"),
            resources.GetString("comboBoxC.Items212"),
            resources.GetString("comboBoxC.Items213"),
            resources.GetString("comboBoxC.Items214"),
            resources.GetString("comboBoxC.Items215"),
            resources.GetString("comboBoxC.Items216"),
            resources.GetString("comboBoxC.Items217"),
            resources.GetString("comboBoxC.Items218"),
            resources.GetString("comboBoxC.Items219"),
            resources.GetString("comboBoxC.Items220"),
            resources.GetString("comboBoxC.Items221"),
            resources.GetString("comboBoxC.Items222"),
            resources.GetString("comboBoxC.Items223"),
            resources.GetString("comboBoxC.Items224"),
            resources.GetString("comboBoxC.Items225"),
            resources.GetString("comboBoxC.Items226"),
            resources.GetString("comboBoxC.Items227"),
            resources.GetString("comboBoxC.Items228"),
            resources.GetString("comboBoxC.Items229"),
            resources.GetString("comboBoxC.Items230"),
            resources.GetString("comboBoxC.Items231"),
            resources.GetString("comboBoxC.Items232"),
            resources.GetString("comboBoxC.Items233"),
            resources.GetString("comboBoxC.Items234"),
            resources.GetString("comboBoxC.Items235"),
            resources.GetString("comboBoxC.Items236"),
            resources.GetString("comboBoxC.Items237"),
            resources.GetString("comboBoxC.Items238"),
            resources.GetString("comboBoxC.Items239"),
            resources.GetString("comboBoxC.Items240"),
            resources.GetString("comboBoxC.Items241"),
            resources.GetString("comboBoxC.Items242"),
            resources.GetString("comboBoxC.Items243"),
            resources.GetString("comboBoxC.Items244"),
            resources.GetString("comboBoxC.Items245"),
            resources.GetString("comboBoxC.Items246"),
            resources.GetString("comboBoxC.Items247"),
            resources.GetString("comboBoxC.Items248")});
            resources.ApplyResources(this.comboBoxC, "comboBoxC");
            this.comboBoxC.Name = "comboBoxC";
            // 
            // textBoxMail
            // 
            resources.ApplyResources(this.textBoxMail, "textBoxMail");
            this.textBoxMail.Name = "textBoxMail";
            // 
            // textBoxTitle
            // 
            resources.ApplyResources(this.textBoxTitle, "textBoxTitle");
            this.textBoxTitle.Name = "textBoxTitle";
            // 
            // textBoxUnit
            // 
            resources.ApplyResources(this.textBoxUnit, "textBoxUnit");
            this.textBoxUnit.Name = "textBoxUnit";
            // 
            // textBoxOrg
            // 
            resources.ApplyResources(this.textBoxOrg, "textBoxOrg");
            this.textBoxOrg.Name = "textBoxOrg";
            // 
            // textBoxName
            // 
            resources.ApplyResources(this.textBoxName, "textBoxName");
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // textBoxFriendly
            // 
            resources.ApplyResources(this.textBoxFriendly, "textBoxFriendly");
            this.textBoxFriendly.Name = "textBoxFriendly";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.dateTimePickerFrom, "dateTimePickerFrom");
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.ValueChanged += new System.EventHandler(this.dateTimePickerFrom_ValueChanged);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // dateTimePickerTo
            // 
            this.dateTimePickerTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.dateTimePickerTo, "dateTimePickerTo");
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.ValueChanged += new System.EventHandler(this.dateTimePickerTo_ValueChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // comboBoxRsa
            // 
            this.comboBoxRsa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRsa.FormattingEnabled = true;
            this.comboBoxRsa.Items.AddRange(new object[] {
            resources.GetString("comboBoxRsa.Items"),
            resources.GetString("comboBoxRsa.Items1")});
            resources.ApplyResources(this.comboBoxRsa, "comboBoxRsa");
            this.comboBoxRsa.Name = "comboBoxRsa";
            // 
            // comboBoxAlg
            // 
            this.comboBoxAlg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg.FormattingEnabled = true;
            this.comboBoxAlg.Items.AddRange(new object[] {
            resources.GetString("comboBoxAlg.Items"),
            resources.GetString("comboBoxAlg.Items1"),
            resources.GetString("comboBoxAlg.Items2")});
            resources.ApplyResources(this.comboBoxAlg, "comboBoxAlg");
            this.comboBoxAlg.Name = "comboBoxAlg";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // buttonCreate
            // 
            resources.ApplyResources(this.buttonCreate, "buttonCreate");
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.UseVisualStyleBackColor = true;
            this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // labelPw
            // 
            resources.ApplyResources(this.labelPw, "labelPw");
            this.labelPw.Name = "labelPw";
            // 
            // textBoxPw
            // 
            resources.ApplyResources(this.textBoxPw, "textBoxPw");
            this.textBoxPw.Name = "textBoxPw";
            this.textBoxPw.UseSystemPasswordChar = true;
            this.textBoxPw.TextChanged += new System.EventHandler(this.textBoxPw_TextChanged);
            // 
            // textBoxPwc
            // 
            resources.ApplyResources(this.textBoxPwc, "textBoxPwc");
            this.textBoxPwc.Name = "textBoxPwc";
            this.textBoxPwc.UseSystemPasswordChar = true;
            this.textBoxPwc.TextChanged += new System.EventHandler(this.textBoxPwc_TextChanged);
            // 
            // labelPwc
            // 
            resources.ApplyResources(this.labelPwc, "labelPwc");
            this.labelPwc.Name = "labelPwc";
            // 
            // pictureBoxPw
            // 
            resources.ApplyResources(this.pictureBoxPw, "pictureBoxPw");
            this.pictureBoxPw.Name = "pictureBoxPw";
            this.pictureBoxPw.TabStop = false;
            // 
            // pictureBoxPwc
            // 
            resources.ApplyResources(this.pictureBoxPwc, "pictureBoxPwc");
            this.pictureBoxPwc.Name = "pictureBoxPwc";
            this.pictureBoxPwc.TabStop = false;
            // 
            // CreateSelfSignedCert
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxC);
            this.Controls.Add(this.pictureBoxPwc);
            this.Controls.Add(this.textBoxMail);
            this.Controls.Add(this.pictureBoxPw);
            this.Controls.Add(this.textBoxTitle);
            this.Controls.Add(this.textBoxPwc);
            this.Controls.Add(this.textBoxUnit);
            this.Controls.Add(this.labelPwc);
            this.Controls.Add(this.textBoxOrg);
            this.Controls.Add(this.textBoxPw);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.labelPw);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttonCreate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBoxAlg);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.comboBoxRsa);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.dateTimePickerTo);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.dateTimePickerFrom);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBoxFriendly);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.radioButtonPfx);
            this.Controls.Add(this.radioButtonMs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateSelfSignedCert";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPwc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton radioButtonMs;
        private System.Windows.Forms.RadioButton radioButtonPfx;
        private System.Windows.Forms.ComboBox comboBoxC;
        private System.Windows.Forms.TextBox textBoxMail;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.TextBox textBoxUnit;
        private System.Windows.Forms.TextBox textBoxOrg;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxFriendly;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dateTimePickerFrom;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dateTimePickerTo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboBoxRsa;
        private System.Windows.Forms.ComboBox comboBoxAlg;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button buttonCreate;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labelPw;
        private System.Windows.Forms.TextBox textBoxPw;
        private System.Windows.Forms.TextBox textBoxPwc;
        private System.Windows.Forms.Label labelPwc;
        private System.Windows.Forms.PictureBox pictureBoxPw;
        private System.Windows.Forms.PictureBox pictureBoxPwc;
    }
}
