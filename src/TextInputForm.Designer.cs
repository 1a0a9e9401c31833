namespace QUADELIA
{
    partial class TextInputForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextInputForm));
            this.TextInputFormB1 = new System.Windows.Forms.Button();
            this.TextInputFormB2 = new System.Windows.Forms.Button();
            this.TextInputFormB3 = new System.Windows.Forms.Button();
            this.TextInputFormB4 = new System.Windows.Forms.Button();
            this.TextInputFormB5 = new System.Windows.Forms.Button();
            this.TextInputFormB6 = new System.Windows.Forms.Button();
            this.TextInputFormB7 = new System.Windows.Forms.Button();
            this.TextInputFormB8 = new System.Windows.Forms.Button();
            this.TextInputFormB9 = new System.Windows.Forms.Button();
            this.TextInputFormB0 = new System.Windows.Forms.Button();
            this.TextInputFormBce = new System.Windows.Forms.Button();
            this.TextInputFormBQuestionMark = new System.Windows.Forms.Button();
            this.TextInputFormBP = new System.Windows.Forms.Button();
            this.TextInputFormBO = new System.Windows.Forms.Button();
            this.TextInputFormBI = new System.Windows.Forms.Button();
            this.TextInputFormBU = new System.Windows.Forms.Button();
            this.TextInputFormBY = new System.Windows.Forms.Button();
            this.TextInputFormBT = new System.Windows.Forms.Button();
            this.TextInputFormBR = new System.Windows.Forms.Button();
            this.TextInputFormBE = new System.Windows.Forms.Button();
            this.TextInputFormBW = new System.Windows.Forms.Button();
            this.TextInputFormBQ = new System.Windows.Forms.Button();
            this.TextInputFormBComma = new System.Windows.Forms.Button();
            this.TextInputFormBPlus = new System.Windows.Forms.Button();
            this.TextInputFormBL = new System.Windows.Forms.Button();
            this.TextInputFormBK = new System.Windows.Forms.Button();
            this.TextInputFormBJ = new System.Windows.Forms.Button();
            this.TextInputFormBH = new System.Windows.Forms.Button();
            this.TextInputFormBG = new System.Windows.Forms.Button();
            this.TextInputFormBF = new System.Windows.Forms.Button();
            this.TextInputFormBD = new System.Windows.Forms.Button();
            this.TextInputFormBS = new System.Windows.Forms.Button();
            this.TextInputFormBA = new System.Windows.Forms.Button();
            this.TextInputFormBShift = new System.Windows.Forms.Button();
            this.TextInputFormBUnderscore = new System.Windows.Forms.Button();
            this.TextInputFormBDoublePoint = new System.Windows.Forms.Button();
            this.TextInputFormBPoint = new System.Windows.Forms.Button();
            this.TextInputFormBM = new System.Windows.Forms.Button();
            this.TextInputFormBN = new System.Windows.Forms.Button();
            this.TextInputFormBB = new System.Windows.Forms.Button();
            this.TextInputFormBV = new System.Windows.Forms.Button();
            this.TextInputFormBC = new System.Windows.Forms.Button();
            this.TextInputFormBX = new System.Windows.Forms.Button();
            this.TextInputFormBZ = new System.Windows.Forms.Button();
            this.labelInputName = new System.Windows.Forms.Label();
            this.TextInputFormTextBox = new System.Windows.Forms.MaskedTextBox();
            this.TextInputFormNUMB1 = new System.Windows.Forms.Button();
            this.TextInputFormNUMB3 = new System.Windows.Forms.Button();
            this.TextInputFormNUMB2 = new System.Windows.Forms.Button();
            this.TextInputFormNUMB4 = new System.Windows.Forms.Button();
            this.TextInputFormNUMB5 = new System.Windows.Forms.Button();
            this.TextInputFormNUMB6 = new System.Windows.Forms.Button();
            this.TextInputFormNUMB7 = new System.Windows.Forms.Button();
            this.TextInputFormNUMB8 = new System.Windows.Forms.Button();
            this.TextInputFormNUMB9 = new System.Windows.Forms.Button();
            this.TextInputFormNUMB0 = new System.Windows.Forms.Button();
            this.TextInputFormNUMBMinus = new System.Windows.Forms.Button();
            this.TextInputFormNUMBPoint = new System.Windows.Forms.Button();
            this.TextInputFormNUMBCE = new System.Windows.Forms.Button();
            this.TextInputFormNUMBDEL = new System.Windows.Forms.Button();
            this.marker1 = new QUADELIA.Marker();
            this.SuspendLayout();
            // 
            // TextInputFormB1
            // 
            this.TextInputFormB1.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormB1.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormB1.FlatAppearance.BorderSize = 0;
            this.TextInputFormB1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB1.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormB1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormB1.Location = new System.Drawing.Point(16, 151);
            this.TextInputFormB1.Name = "TextInputFormB1";
            this.TextInputFormB1.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormB1.TabIndex = 24;
            this.TextInputFormB1.TabStop = false;
            this.TextInputFormB1.Text = "1";
            this.TextInputFormB1.UseVisualStyleBackColor = false;
            this.TextInputFormB1.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormB1.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormB1.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormB1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormB2
            // 
            this.TextInputFormB2.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormB2.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormB2.FlatAppearance.BorderSize = 0;
            this.TextInputFormB2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB2.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormB2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormB2.Location = new System.Drawing.Point(73, 151);
            this.TextInputFormB2.Name = "TextInputFormB2";
            this.TextInputFormB2.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormB2.TabIndex = 25;
            this.TextInputFormB2.TabStop = false;
            this.TextInputFormB2.Text = "2";
            this.TextInputFormB2.UseVisualStyleBackColor = false;
            this.TextInputFormB2.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormB2.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormB2.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormB2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormB3
            // 
            this.TextInputFormB3.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormB3.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormB3.FlatAppearance.BorderSize = 0;
            this.TextInputFormB3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB3.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormB3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormB3.Location = new System.Drawing.Point(130, 151);
            this.TextInputFormB3.Name = "TextInputFormB3";
            this.TextInputFormB3.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormB3.TabIndex = 26;
            this.TextInputFormB3.TabStop = false;
            this.TextInputFormB3.Text = "3";
            this.TextInputFormB3.UseVisualStyleBackColor = false;
            this.TextInputFormB3.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormB3.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormB3.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormB3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormB4
            // 
            this.TextInputFormB4.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormB4.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormB4.FlatAppearance.BorderSize = 0;
            this.TextInputFormB4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB4.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormB4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormB4.Location = new System.Drawing.Point(187, 151);
            this.TextInputFormB4.Name = "TextInputFormB4";
            this.TextInputFormB4.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormB4.TabIndex = 27;
            this.TextInputFormB4.TabStop = false;
            this.TextInputFormB4.Text = "4";
            this.TextInputFormB4.UseVisualStyleBackColor = false;
            this.TextInputFormB4.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormB4.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormB4.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormB4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormB5
            // 
            this.TextInputFormB5.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormB5.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormB5.FlatAppearance.BorderSize = 0;
            this.TextInputFormB5.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB5.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormB5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormB5.Location = new System.Drawing.Point(244, 151);
            this.TextInputFormB5.Name = "TextInputFormB5";
            this.TextInputFormB5.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormB5.TabIndex = 28;
            this.TextInputFormB5.TabStop = false;
            this.TextInputFormB5.Text = "5";
            this.TextInputFormB5.UseVisualStyleBackColor = false;
            this.TextInputFormB5.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormB5.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormB5.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormB5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormB6
            // 
            this.TextInputFormB6.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormB6.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormB6.FlatAppearance.BorderSize = 0;
            this.TextInputFormB6.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB6.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormB6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormB6.Location = new System.Drawing.Point(301, 151);
            this.TextInputFormB6.Name = "TextInputFormB6";
            this.TextInputFormB6.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormB6.TabIndex = 29;
            this.TextInputFormB6.TabStop = false;
            this.TextInputFormB6.Text = "6";
            this.TextInputFormB6.UseVisualStyleBackColor = false;
            this.TextInputFormB6.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormB6.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormB6.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormB6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormB7
            // 
            this.TextInputFormB7.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormB7.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormB7.FlatAppearance.BorderSize = 0;
            this.TextInputFormB7.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB7.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormB7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormB7.Location = new System.Drawing.Point(358, 151);
            this.TextInputFormB7.Name = "TextInputFormB7";
            this.TextInputFormB7.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormB7.TabIndex = 30;
            this.TextInputFormB7.TabStop = false;
            this.TextInputFormB7.Text = "7";
            this.TextInputFormB7.UseVisualStyleBackColor = false;
            this.TextInputFormB7.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormB7.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormB7.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormB7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormB8
            // 
            this.TextInputFormB8.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormB8.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormB8.FlatAppearance.BorderSize = 0;
            this.TextInputFormB8.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB8.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormB8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormB8.Location = new System.Drawing.Point(415, 151);
            this.TextInputFormB8.Name = "TextInputFormB8";
            this.TextInputFormB8.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormB8.TabIndex = 31;
            this.TextInputFormB8.TabStop = false;
            this.TextInputFormB8.Text = "8";
            this.TextInputFormB8.UseVisualStyleBackColor = false;
            this.TextInputFormB8.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormB8.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormB8.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormB8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormB9
            // 
            this.TextInputFormB9.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormB9.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormB9.FlatAppearance.BorderSize = 0;
            this.TextInputFormB9.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB9.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormB9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormB9.Location = new System.Drawing.Point(472, 151);
            this.TextInputFormB9.Name = "TextInputFormB9";
            this.TextInputFormB9.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormB9.TabIndex = 32;
            this.TextInputFormB9.TabStop = false;
            this.TextInputFormB9.Text = "9";
            this.TextInputFormB9.UseVisualStyleBackColor = false;
            this.TextInputFormB9.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormB9.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormB9.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormB9.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormB0
            // 
            this.TextInputFormB0.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormB0.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormB0.FlatAppearance.BorderSize = 0;
            this.TextInputFormB0.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormB0.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormB0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormB0.Location = new System.Drawing.Point(529, 151);
            this.TextInputFormB0.Name = "TextInputFormB0";
            this.TextInputFormB0.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormB0.TabIndex = 33;
            this.TextInputFormB0.TabStop = false;
            this.TextInputFormB0.Text = "0";
            this.TextInputFormB0.UseVisualStyleBackColor = false;
            this.TextInputFormB0.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormB0.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormB0.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormB0.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBce
            // 
            this.TextInputFormBce.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBce.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBce.FlatAppearance.BorderSize = 0;
            this.TextInputFormBce.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBce.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBce.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBce.Font = new System.Drawing.Font("Roboto", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBce.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBce.Location = new System.Drawing.Point(607, 151);
            this.TextInputFormBce.Name = "TextInputFormBce";
            this.TextInputFormBce.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBce.TabIndex = 34;
            this.TextInputFormBce.TabStop = false;
            this.TextInputFormBce.Text = "CE";
            this.TextInputFormBce.UseVisualStyleBackColor = false;
            this.TextInputFormBce.Click += new System.EventHandler(this.DeleteKeyClick);
            this.TextInputFormBce.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBce.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBce.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBQuestionMark
            // 
            this.TextInputFormBQuestionMark.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBQuestionMark.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBQuestionMark.FlatAppearance.BorderSize = 0;
            this.TextInputFormBQuestionMark.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBQuestionMark.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBQuestionMark.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBQuestionMark.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBQuestionMark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBQuestionMark.Location = new System.Drawing.Point(607, 221);
            this.TextInputFormBQuestionMark.Name = "TextInputFormBQuestionMark";
            this.TextInputFormBQuestionMark.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBQuestionMark.TabIndex = 45;
            this.TextInputFormBQuestionMark.TabStop = false;
            this.TextInputFormBQuestionMark.Text = "?";
            this.TextInputFormBQuestionMark.UseVisualStyleBackColor = false;
            this.TextInputFormBQuestionMark.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBQuestionMark.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBQuestionMark.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBQuestionMark.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBP
            // 
            this.TextInputFormBP.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBP.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBP.FlatAppearance.BorderSize = 0;
            this.TextInputFormBP.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBP.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBP.Location = new System.Drawing.Point(529, 221);
            this.TextInputFormBP.Name = "TextInputFormBP";
            this.TextInputFormBP.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBP.TabIndex = 44;
            this.TextInputFormBP.TabStop = false;
            this.TextInputFormBP.Text = "p";
            this.TextInputFormBP.UseVisualStyleBackColor = false;
            this.TextInputFormBP.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBP.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBP.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBP.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBO
            // 
            this.TextInputFormBO.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBO.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBO.FlatAppearance.BorderSize = 0;
            this.TextInputFormBO.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBO.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBO.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBO.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBO.Location = new System.Drawing.Point(472, 221);
            this.TextInputFormBO.Name = "TextInputFormBO";
            this.TextInputFormBO.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBO.TabIndex = 43;
            this.TextInputFormBO.TabStop = false;
            this.TextInputFormBO.Text = "o";
            this.TextInputFormBO.UseVisualStyleBackColor = false;
            this.TextInputFormBO.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBO.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBO.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBO.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBI
            // 
            this.TextInputFormBI.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBI.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBI.FlatAppearance.BorderSize = 0;
            this.TextInputFormBI.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBI.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBI.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBI.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBI.Location = new System.Drawing.Point(415, 221);
            this.TextInputFormBI.Name = "TextInputFormBI";
            this.TextInputFormBI.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBI.TabIndex = 42;
            this.TextInputFormBI.TabStop = false;
            this.TextInputFormBI.Text = "i";
            this.TextInputFormBI.UseVisualStyleBackColor = false;
            this.TextInputFormBI.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBI.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBI.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBI.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBU
            // 
            this.TextInputFormBU.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBU.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBU.FlatAppearance.BorderSize = 0;
            this.TextInputFormBU.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBU.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBU.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBU.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBU.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBU.Location = new System.Drawing.Point(358, 221);
            this.TextInputFormBU.Name = "TextInputFormBU";
            this.TextInputFormBU.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBU.TabIndex = 41;
            this.TextInputFormBU.TabStop = false;
            this.TextInputFormBU.Text = "u";
            this.TextInputFormBU.UseVisualStyleBackColor = false;
            this.TextInputFormBU.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBU.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBU.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBU.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBY
            // 
            this.TextInputFormBY.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBY.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBY.FlatAppearance.BorderSize = 0;
            this.TextInputFormBY.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBY.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBY.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBY.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBY.Location = new System.Drawing.Point(301, 221);
            this.TextInputFormBY.Name = "TextInputFormBY";
            this.TextInputFormBY.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBY.TabIndex = 40;
            this.TextInputFormBY.TabStop = false;
            this.TextInputFormBY.Text = "y";
            this.TextInputFormBY.UseVisualStyleBackColor = false;
            this.TextInputFormBY.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBY.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBY.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBY.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBT
            // 
            this.TextInputFormBT.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBT.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBT.FlatAppearance.BorderSize = 0;
            this.TextInputFormBT.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBT.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBT.Location = new System.Drawing.Point(244, 221);
            this.TextInputFormBT.Name = "TextInputFormBT";
            this.TextInputFormBT.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBT.TabIndex = 39;
            this.TextInputFormBT.TabStop = false;
            this.TextInputFormBT.Text = "t";
            this.TextInputFormBT.UseVisualStyleBackColor = false;
            this.TextInputFormBT.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBT.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBT.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBT.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBR
            // 
            this.TextInputFormBR.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBR.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBR.FlatAppearance.BorderSize = 0;
            this.TextInputFormBR.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBR.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBR.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBR.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBR.Location = new System.Drawing.Point(187, 221);
            this.TextInputFormBR.Name = "TextInputFormBR";
            this.TextInputFormBR.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBR.TabIndex = 38;
            this.TextInputFormBR.TabStop = false;
            this.TextInputFormBR.Text = "r";
            this.TextInputFormBR.UseVisualStyleBackColor = false;
            this.TextInputFormBR.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBR.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBR.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBR.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBE
            // 
            this.TextInputFormBE.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBE.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBE.FlatAppearance.BorderSize = 0;
            this.TextInputFormBE.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBE.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBE.Location = new System.Drawing.Point(130, 221);
            this.TextInputFormBE.Name = "TextInputFormBE";
            this.TextInputFormBE.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBE.TabIndex = 37;
            this.TextInputFormBE.TabStop = false;
            this.TextInputFormBE.Text = "e";
            this.TextInputFormBE.UseVisualStyleBackColor = false;
            this.TextInputFormBE.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBE.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBE.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBE.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBW
            // 
            this.TextInputFormBW.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBW.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBW.FlatAppearance.BorderSize = 0;
            this.TextInputFormBW.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBW.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBW.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBW.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBW.Location = new System.Drawing.Point(73, 221);
            this.TextInputFormBW.Name = "TextInputFormBW";
            this.TextInputFormBW.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBW.TabIndex = 36;
            this.TextInputFormBW.TabStop = false;
            this.TextInputFormBW.Text = "w";
            this.TextInputFormBW.UseVisualStyleBackColor = false;
            this.TextInputFormBW.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBW.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBW.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBW.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBQ
            // 
            this.TextInputFormBQ.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBQ.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBQ.FlatAppearance.BorderSize = 0;
            this.TextInputFormBQ.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBQ.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBQ.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBQ.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBQ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBQ.Location = new System.Drawing.Point(16, 221);
            this.TextInputFormBQ.Name = "TextInputFormBQ";
            this.TextInputFormBQ.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBQ.TabIndex = 35;
            this.TextInputFormBQ.TabStop = false;
            this.TextInputFormBQ.Text = "q";
            this.TextInputFormBQ.UseVisualStyleBackColor = false;
            this.TextInputFormBQ.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBQ.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBQ.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBQ.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBComma
            // 
            this.TextInputFormBComma.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBComma.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBComma.FlatAppearance.BorderSize = 0;
            this.TextInputFormBComma.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBComma.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBComma.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBComma.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBComma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBComma.Location = new System.Drawing.Point(607, 291);
            this.TextInputFormBComma.Name = "TextInputFormBComma";
            this.TextInputFormBComma.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBComma.TabIndex = 56;
            this.TextInputFormBComma.TabStop = false;
            this.TextInputFormBComma.Text = ",";
            this.TextInputFormBComma.UseVisualStyleBackColor = false;
            this.TextInputFormBComma.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBComma.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBComma.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBComma.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBPlus
            // 
            this.TextInputFormBPlus.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBPlus.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBPlus.FlatAppearance.BorderSize = 0;
            this.TextInputFormBPlus.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBPlus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBPlus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBPlus.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBPlus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBPlus.Location = new System.Drawing.Point(529, 291);
            this.TextInputFormBPlus.Name = "TextInputFormBPlus";
            this.TextInputFormBPlus.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBPlus.TabIndex = 55;
            this.TextInputFormBPlus.TabStop = false;
            this.TextInputFormBPlus.Text = "-";
            this.TextInputFormBPlus.UseVisualStyleBackColor = false;
            this.TextInputFormBPlus.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBPlus.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBPlus.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBPlus.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBL
            // 
            this.TextInputFormBL.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBL.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBL.FlatAppearance.BorderSize = 0;
            this.TextInputFormBL.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBL.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBL.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBL.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBL.Location = new System.Drawing.Point(472, 291);
            this.TextInputFormBL.Name = "TextInputFormBL";
            this.TextInputFormBL.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBL.TabIndex = 54;
            this.TextInputFormBL.TabStop = false;
            this.TextInputFormBL.Text = "l";
            this.TextInputFormBL.UseVisualStyleBackColor = false;
            this.TextInputFormBL.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBL.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBL.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBL.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBK
            // 
            this.TextInputFormBK.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBK.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBK.FlatAppearance.BorderSize = 0;
            this.TextInputFormBK.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBK.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBK.Location = new System.Drawing.Point(415, 291);
            this.TextInputFormBK.Name = "TextInputFormBK";
            this.TextInputFormBK.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBK.TabIndex = 53;
            this.TextInputFormBK.TabStop = false;
            this.TextInputFormBK.Text = "k";
            this.TextInputFormBK.UseVisualStyleBackColor = false;
            this.TextInputFormBK.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBK.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBK.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBK.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBJ
            // 
            this.TextInputFormBJ.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBJ.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBJ.FlatAppearance.BorderSize = 0;
            this.TextInputFormBJ.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBJ.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBJ.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBJ.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBJ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBJ.Location = new System.Drawing.Point(358, 291);
            this.TextInputFormBJ.Name = "TextInputFormBJ";
            this.TextInputFormBJ.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBJ.TabIndex = 52;
            this.TextInputFormBJ.TabStop = false;
            this.TextInputFormBJ.Text = "j";
            this.TextInputFormBJ.UseVisualStyleBackColor = false;
            this.TextInputFormBJ.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBJ.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBJ.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBJ.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBH
            // 
            this.TextInputFormBH.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBH.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBH.FlatAppearance.BorderSize = 0;
            this.TextInputFormBH.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBH.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBH.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBH.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBH.Location = new System.Drawing.Point(301, 291);
            this.TextInputFormBH.Name = "TextInputFormBH";
            this.TextInputFormBH.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBH.TabIndex = 51;
            this.TextInputFormBH.TabStop = false;
            this.TextInputFormBH.Text = "h";
            this.TextInputFormBH.UseVisualStyleBackColor = false;
            this.TextInputFormBH.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBH.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBH.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBH.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBG
            // 
            this.TextInputFormBG.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBG.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBG.FlatAppearance.BorderSize = 0;
            this.TextInputFormBG.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBG.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBG.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBG.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBG.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBG.Location = new System.Drawing.Point(244, 291);
            this.TextInputFormBG.Name = "TextInputFormBG";
            this.TextInputFormBG.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBG.TabIndex = 50;
            this.TextInputFormBG.TabStop = false;
            this.TextInputFormBG.Text = "g";
            this.TextInputFormBG.UseVisualStyleBackColor = false;
            this.TextInputFormBG.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBG.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBG.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBG.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBF
            // 
            this.TextInputFormBF.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBF.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBF.FlatAppearance.BorderSize = 0;
            this.TextInputFormBF.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBF.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBF.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBF.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBF.Location = new System.Drawing.Point(187, 291);
            this.TextInputFormBF.Name = "TextInputFormBF";
            this.TextInputFormBF.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBF.TabIndex = 49;
            this.TextInputFormBF.TabStop = false;
            this.TextInputFormBF.Text = "f";
            this.TextInputFormBF.UseVisualStyleBackColor = false;
            this.TextInputFormBF.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBF.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBF.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBF.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBD
            // 
            this.TextInputFormBD.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBD.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBD.FlatAppearance.BorderSize = 0;
            this.TextInputFormBD.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBD.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBD.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBD.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBD.Location = new System.Drawing.Point(130, 291);
            this.TextInputFormBD.Name = "TextInputFormBD";
            this.TextInputFormBD.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBD.TabIndex = 48;
            this.TextInputFormBD.TabStop = false;
            this.TextInputFormBD.Text = "d";
            this.TextInputFormBD.UseVisualStyleBackColor = false;
            this.TextInputFormBD.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBD.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBD.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBD.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBS
            // 
            this.TextInputFormBS.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBS.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBS.FlatAppearance.BorderSize = 0;
            this.TextInputFormBS.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBS.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBS.Location = new System.Drawing.Point(73, 291);
            this.TextInputFormBS.Name = "TextInputFormBS";
            this.TextInputFormBS.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBS.TabIndex = 47;
            this.TextInputFormBS.TabStop = false;
            this.TextInputFormBS.Text = "s";
            this.TextInputFormBS.UseVisualStyleBackColor = false;
            this.TextInputFormBS.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBS.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBS.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBS.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBA
            // 
            this.TextInputFormBA.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBA.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBA.FlatAppearance.BorderSize = 0;
            this.TextInputFormBA.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBA.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBA.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBA.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBA.Location = new System.Drawing.Point(16, 291);
            this.TextInputFormBA.Name = "TextInputFormBA";
            this.TextInputFormBA.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBA.TabIndex = 46;
            this.TextInputFormBA.TabStop = false;
            this.TextInputFormBA.Text = "a";
            this.TextInputFormBA.UseVisualStyleBackColor = false;
            this.TextInputFormBA.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBA.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBA.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBA.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBShift
            // 
            this.TextInputFormBShift.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBShift.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBShift.FlatAppearance.BorderSize = 0;
            this.TextInputFormBShift.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBShift.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBShift.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBShift.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBShift.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBShift.Image = ((System.Drawing.Image)(resources.GetObject("TextInputFormBShift.Image")));
            this.TextInputFormBShift.Location = new System.Drawing.Point(607, 361);
            this.TextInputFormBShift.Name = "TextInputFormBShift";
            this.TextInputFormBShift.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBShift.TabIndex = 67;
            this.TextInputFormBShift.TabStop = false;
            this.TextInputFormBShift.UseVisualStyleBackColor = false;
            this.TextInputFormBShift.Click += new System.EventHandler(this.TextInputFormBShift_Click);
            this.TextInputFormBShift.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBShift.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBShift.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBUnderscore
            // 
            this.TextInputFormBUnderscore.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBUnderscore.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBUnderscore.FlatAppearance.BorderSize = 0;
            this.TextInputFormBUnderscore.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBUnderscore.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBUnderscore.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBUnderscore.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBUnderscore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBUnderscore.Location = new System.Drawing.Point(529, 361);
            this.TextInputFormBUnderscore.Name = "TextInputFormBUnderscore";
            this.TextInputFormBUnderscore.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBUnderscore.TabIndex = 66;
            this.TextInputFormBUnderscore.TabStop = false;
            this.TextInputFormBUnderscore.Text = "_";
            this.TextInputFormBUnderscore.UseVisualStyleBackColor = false;
            this.TextInputFormBUnderscore.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBUnderscore.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBUnderscore.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBUnderscore.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBDoublePoint
            // 
            this.TextInputFormBDoublePoint.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBDoublePoint.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBDoublePoint.FlatAppearance.BorderSize = 0;
            this.TextInputFormBDoublePoint.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBDoublePoint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBDoublePoint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBDoublePoint.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBDoublePoint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBDoublePoint.Location = new System.Drawing.Point(472, 361);
            this.TextInputFormBDoublePoint.Name = "TextInputFormBDoublePoint";
            this.TextInputFormBDoublePoint.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBDoublePoint.TabIndex = 65;
            this.TextInputFormBDoublePoint.TabStop = false;
            this.TextInputFormBDoublePoint.Text = ":";
            this.TextInputFormBDoublePoint.UseVisualStyleBackColor = false;
            this.TextInputFormBDoublePoint.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBDoublePoint.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBDoublePoint.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBDoublePoint.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBPoint
            // 
            this.TextInputFormBPoint.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBPoint.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBPoint.FlatAppearance.BorderSize = 0;
            this.TextInputFormBPoint.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBPoint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBPoint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBPoint.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBPoint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBPoint.Location = new System.Drawing.Point(415, 361);
            this.TextInputFormBPoint.Name = "TextInputFormBPoint";
            this.TextInputFormBPoint.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBPoint.TabIndex = 64;
            this.TextInputFormBPoint.TabStop = false;
            this.TextInputFormBPoint.Text = ".";
            this.TextInputFormBPoint.UseVisualStyleBackColor = false;
            this.TextInputFormBPoint.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBPoint.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBPoint.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBPoint.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBM
            // 
            this.TextInputFormBM.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBM.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBM.FlatAppearance.BorderSize = 0;
            this.TextInputFormBM.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBM.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBM.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBM.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBM.Location = new System.Drawing.Point(358, 361);
            this.TextInputFormBM.Name = "TextInputFormBM";
            this.TextInputFormBM.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBM.TabIndex = 63;
            this.TextInputFormBM.TabStop = false;
            this.TextInputFormBM.Text = "m";
            this.TextInputFormBM.UseVisualStyleBackColor = false;
            this.TextInputFormBM.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBM.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBM.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBM.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBN
            // 
            this.TextInputFormBN.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBN.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBN.FlatAppearance.BorderSize = 0;
            this.TextInputFormBN.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBN.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBN.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBN.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBN.Location = new System.Drawing.Point(301, 361);
            this.TextInputFormBN.Name = "TextInputFormBN";
            this.TextInputFormBN.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBN.TabIndex = 62;
            this.TextInputFormBN.TabStop = false;
            this.TextInputFormBN.Text = "n";
            this.TextInputFormBN.UseVisualStyleBackColor = false;
            this.TextInputFormBN.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBN.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBN.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBN.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBB
            // 
            this.TextInputFormBB.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBB.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBB.FlatAppearance.BorderSize = 0;
            this.TextInputFormBB.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBB.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBB.Location = new System.Drawing.Point(244, 361);
            this.TextInputFormBB.Name = "TextInputFormBB";
            this.TextInputFormBB.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBB.TabIndex = 61;
            this.TextInputFormBB.TabStop = false;
            this.TextInputFormBB.Text = "b";
            this.TextInputFormBB.UseVisualStyleBackColor = false;
            this.TextInputFormBB.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBB.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBB.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBB.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBV
            // 
            this.TextInputFormBV.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBV.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBV.FlatAppearance.BorderSize = 0;
            this.TextInputFormBV.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBV.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBV.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBV.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBV.Location = new System.Drawing.Point(187, 361);
            this.TextInputFormBV.Name = "TextInputFormBV";
            this.TextInputFormBV.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBV.TabIndex = 60;
            this.TextInputFormBV.TabStop = false;
            this.TextInputFormBV.Text = "v";
            this.TextInputFormBV.UseVisualStyleBackColor = false;
            this.TextInputFormBV.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBV.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBV.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBV.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBC
            // 
            this.TextInputFormBC.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBC.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBC.FlatAppearance.BorderSize = 0;
            this.TextInputFormBC.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBC.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBC.Location = new System.Drawing.Point(130, 361);
            this.TextInputFormBC.Name = "TextInputFormBC";
            this.TextInputFormBC.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBC.TabIndex = 59;
            this.TextInputFormBC.TabStop = false;
            this.TextInputFormBC.Text = "c";
            this.TextInputFormBC.UseVisualStyleBackColor = false;
            this.TextInputFormBC.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBC.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBC.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBC.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBX
            // 
            this.TextInputFormBX.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBX.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBX.FlatAppearance.BorderSize = 0;
            this.TextInputFormBX.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBX.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBX.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBX.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBX.Location = new System.Drawing.Point(73, 361);
            this.TextInputFormBX.Name = "TextInputFormBX";
            this.TextInputFormBX.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBX.TabIndex = 58;
            this.TextInputFormBX.TabStop = false;
            this.TextInputFormBX.Text = "x";
            this.TextInputFormBX.UseVisualStyleBackColor = false;
            this.TextInputFormBX.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBX.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBX.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBX.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormBZ
            // 
            this.TextInputFormBZ.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBZ.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormBZ.FlatAppearance.BorderSize = 0;
            this.TextInputFormBZ.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBZ.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBZ.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormBZ.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormBZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormBZ.Location = new System.Drawing.Point(16, 361);
            this.TextInputFormBZ.Name = "TextInputFormBZ";
            this.TextInputFormBZ.Size = new System.Drawing.Size(55, 55);
            this.TextInputFormBZ.TabIndex = 57;
            this.TextInputFormBZ.TabStop = false;
            this.TextInputFormBZ.Text = "z";
            this.TextInputFormBZ.UseVisualStyleBackColor = false;
            this.TextInputFormBZ.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormBZ.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormBZ.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormBZ.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // labelInputName
            // 
            this.labelInputName.AutoSize = true;
            this.labelInputName.BackColor = System.Drawing.Color.Transparent;
            this.labelInputName.Font = new System.Drawing.Font("Roboto", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInputName.ForeColor = System.Drawing.Color.Snow;
            this.labelInputName.Location = new System.Drawing.Point(6, 8);
            this.labelInputName.Name = "labelInputName";
            this.labelInputName.Size = new System.Drawing.Size(193, 42);
            this.labelInputName.TabIndex = 69;
            this.labelInputName.Text = "InputName";
            // 
            // TextInputFormTextBox
            // 
            this.TextInputFormTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.TextInputFormTextBox.Font = new System.Drawing.Font("Arial Unicode MS", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormTextBox.HidePromptOnLeave = true;
            this.TextInputFormTextBox.Location = new System.Drawing.Point(18, 75);
            this.TextInputFormTextBox.Name = "TextInputFormTextBox";
            this.TextInputFormTextBox.Size = new System.Drawing.Size(644, 54);
            this.TextInputFormTextBox.TabIndex = 71;
            this.TextInputFormTextBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TextInputFormTextBox_MouseClick);
            this.TextInputFormTextBox.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextInputFormTextBox_KeyDown);
            this.TextInputFormTextBox.MouseEnter += new System.EventHandler(this.Control_Enter);
            // 
            // TextInputFormNUMB1
            // 
            this.TextInputFormNUMB1.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMB1.Enabled = false;
            this.TextInputFormNUMB1.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMB1.FlatAppearance.BorderSize = 0;
            this.TextInputFormNUMB1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB1.Font = new System.Drawing.Font("Roboto", 32.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormNUMB1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormNUMB1.Location = new System.Drawing.Point(262, 340);
            this.TextInputFormNUMB1.Name = "TextInputFormNUMB1";
            this.TextInputFormNUMB1.Size = new System.Drawing.Size(89, 87);
            this.TextInputFormNUMB1.TabIndex = 72;
            this.TextInputFormNUMB1.TabStop = false;
            this.TextInputFormNUMB1.Text = "1";
            this.TextInputFormNUMB1.UseVisualStyleBackColor = false;
            this.TextInputFormNUMB1.Visible = false;
            this.TextInputFormNUMB1.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormNUMB1.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormNUMB1.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormNUMB1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormNUMB3
            // 
            this.TextInputFormNUMB3.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMB3.Enabled = false;
            this.TextInputFormNUMB3.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMB3.FlatAppearance.BorderSize = 0;
            this.TextInputFormNUMB3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB3.Font = new System.Drawing.Font("Roboto", 32.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormNUMB3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormNUMB3.Location = new System.Drawing.Point(450, 340);
            this.TextInputFormNUMB3.Name = "TextInputFormNUMB3";
            this.TextInputFormNUMB3.Size = new System.Drawing.Size(89, 87);
            this.TextInputFormNUMB3.TabIndex = 73;
            this.TextInputFormNUMB3.TabStop = false;
            this.TextInputFormNUMB3.Text = "3";
            this.TextInputFormNUMB3.UseVisualStyleBackColor = false;
            this.TextInputFormNUMB3.Visible = false;
            this.TextInputFormNUMB3.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormNUMB3.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormNUMB3.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormNUMB3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormNUMB2
            // 
            this.TextInputFormNUMB2.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMB2.Enabled = false;
            this.TextInputFormNUMB2.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMB2.FlatAppearance.BorderSize = 0;
            this.TextInputFormNUMB2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB2.Font = new System.Drawing.Font("Roboto", 32.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormNUMB2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormNUMB2.Location = new System.Drawing.Point(356, 340);
            this.TextInputFormNUMB2.Name = "TextInputFormNUMB2";
            this.TextInputFormNUMB2.Size = new System.Drawing.Size(89, 87);
            this.TextInputFormNUMB2.TabIndex = 74;
            this.TextInputFormNUMB2.TabStop = false;
            this.TextInputFormNUMB2.Text = "2";
            this.TextInputFormNUMB2.UseVisualStyleBackColor = false;
            this.TextInputFormNUMB2.Visible = false;
            this.TextInputFormNUMB2.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormNUMB2.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormNUMB2.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormNUMB2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormNUMB4
            // 
            this.TextInputFormNUMB4.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMB4.Enabled = false;
            this.TextInputFormNUMB4.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMB4.FlatAppearance.BorderSize = 0;
            this.TextInputFormNUMB4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB4.Font = new System.Drawing.Font("Roboto", 32.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormNUMB4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormNUMB4.Location = new System.Drawing.Point(262, 239);
            this.TextInputFormNUMB4.Name = "TextInputFormNUMB4";
            this.TextInputFormNUMB4.Size = new System.Drawing.Size(89, 87);
            this.TextInputFormNUMB4.TabIndex = 75;
            this.TextInputFormNUMB4.TabStop = false;
            this.TextInputFormNUMB4.Text = "4";
            this.TextInputFormNUMB4.UseVisualStyleBackColor = false;
            this.TextInputFormNUMB4.Visible = false;
            this.TextInputFormNUMB4.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormNUMB4.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormNUMB4.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormNUMB4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormNUMB5
            // 
            this.TextInputFormNUMB5.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMB5.Enabled = false;
            this.TextInputFormNUMB5.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMB5.FlatAppearance.BorderSize = 0;
            this.TextInputFormNUMB5.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB5.Font = new System.Drawing.Font("Roboto", 32.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormNUMB5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormNUMB5.Location = new System.Drawing.Point(356, 239);
            this.TextInputFormNUMB5.Name = "TextInputFormNUMB5";
            this.TextInputFormNUMB5.Size = new System.Drawing.Size(89, 87);
            this.TextInputFormNUMB5.TabIndex = 76;
            this.TextInputFormNUMB5.TabStop = false;
            this.TextInputFormNUMB5.Text = "5";
            this.TextInputFormNUMB5.UseVisualStyleBackColor = false;
            this.TextInputFormNUMB5.Visible = false;
            this.TextInputFormNUMB5.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormNUMB5.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormNUMB5.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormNUMB5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormNUMB6
            // 
            this.TextInputFormNUMB6.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMB6.Enabled = false;
            this.TextInputFormNUMB6.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMB6.FlatAppearance.BorderSize = 0;
            this.TextInputFormNUMB6.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB6.Font = new System.Drawing.Font("Roboto", 32.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormNUMB6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormNUMB6.Location = new System.Drawing.Point(450, 239);
            this.TextInputFormNUMB6.Name = "TextInputFormNUMB6";
            this.TextInputFormNUMB6.Size = new System.Drawing.Size(89, 87);
            this.TextInputFormNUMB6.TabIndex = 77;
            this.TextInputFormNUMB6.TabStop = false;
            this.TextInputFormNUMB6.Text = "6";
            this.TextInputFormNUMB6.UseVisualStyleBackColor = false;
            this.TextInputFormNUMB6.Visible = false;
            this.TextInputFormNUMB6.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormNUMB6.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormNUMB6.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormNUMB6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormNUMB7
            // 
            this.TextInputFormNUMB7.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMB7.Enabled = false;
            this.TextInputFormNUMB7.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMB7.FlatAppearance.BorderSize = 0;
            this.TextInputFormNUMB7.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB7.Font = new System.Drawing.Font("Roboto", 32.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormNUMB7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormNUMB7.Location = new System.Drawing.Point(262, 138);
            this.TextInputFormNUMB7.Name = "TextInputFormNUMB7";
            this.TextInputFormNUMB7.Size = new System.Drawing.Size(89, 87);
            this.TextInputFormNUMB7.TabIndex = 78;
            this.TextInputFormNUMB7.TabStop = false;
            this.TextInputFormNUMB7.Text = "7";
            this.TextInputFormNUMB7.UseVisualStyleBackColor = false;
            this.TextInputFormNUMB7.Visible = false;
            this.TextInputFormNUMB7.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormNUMB7.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormNUMB7.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormNUMB7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormNUMB8
            // 
            this.TextInputFormNUMB8.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMB8.Enabled = false;
            this.TextInputFormNUMB8.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMB8.FlatAppearance.BorderSize = 0;
            this.TextInputFormNUMB8.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB8.Font = new System.Drawing.Font("Roboto", 32.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormNUMB8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormNUMB8.Location = new System.Drawing.Point(356, 138);
            this.TextInputFormNUMB8.Name = "TextInputFormNUMB8";
            this.TextInputFormNUMB8.Size = new System.Drawing.Size(89, 87);
            this.TextInputFormNUMB8.TabIndex = 79;
            this.TextInputFormNUMB8.TabStop = false;
            this.TextInputFormNUMB8.Text = "8";
            this.TextInputFormNUMB8.UseVisualStyleBackColor = false;
            this.TextInputFormNUMB8.Visible = false;
            this.TextInputFormNUMB8.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormNUMB8.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormNUMB8.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormNUMB8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormNUMB9
            // 
            this.TextInputFormNUMB9.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMB9.Enabled = false;
            this.TextInputFormNUMB9.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMB9.FlatAppearance.BorderSize = 0;
            this.TextInputFormNUMB9.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB9.Font = new System.Drawing.Font("Roboto", 32.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormNUMB9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormNUMB9.Location = new System.Drawing.Point(450, 138);
            this.TextInputFormNUMB9.Name = "TextInputFormNUMB9";
            this.TextInputFormNUMB9.Size = new System.Drawing.Size(89, 87);
            this.TextInputFormNUMB9.TabIndex = 80;
            this.TextInputFormNUMB9.TabStop = false;
            this.TextInputFormNUMB9.Text = "9";
            this.TextInputFormNUMB9.UseVisualStyleBackColor = false;
            this.TextInputFormNUMB9.Visible = false;
            this.TextInputFormNUMB9.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormNUMB9.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormNUMB9.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormNUMB9.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormNUMB0
            // 
            this.TextInputFormNUMB0.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMB0.Enabled = false;
            this.TextInputFormNUMB0.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMB0.FlatAppearance.BorderSize = 0;
            this.TextInputFormNUMB0.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMB0.Font = new System.Drawing.Font("Roboto", 32.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormNUMB0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormNUMB0.Location = new System.Drawing.Point(71, 340);
            this.TextInputFormNUMB0.Name = "TextInputFormNUMB0";
            this.TextInputFormNUMB0.Size = new System.Drawing.Size(89, 87);
            this.TextInputFormNUMB0.TabIndex = 81;
            this.TextInputFormNUMB0.TabStop = false;
            this.TextInputFormNUMB0.Text = "0";
            this.TextInputFormNUMB0.UseVisualStyleBackColor = false;
            this.TextInputFormNUMB0.Visible = false;
            this.TextInputFormNUMB0.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormNUMB0.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormNUMB0.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormNUMB0.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormNUMBMinus
            // 
            this.TextInputFormNUMBMinus.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMBMinus.Enabled = false;
            this.TextInputFormNUMBMinus.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMBMinus.FlatAppearance.BorderSize = 0;
            this.TextInputFormNUMBMinus.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMBMinus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMBMinus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMBMinus.Font = new System.Drawing.Font("Roboto", 32.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormNUMBMinus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormNUMBMinus.Location = new System.Drawing.Point(165, 239);
            this.TextInputFormNUMBMinus.Name = "TextInputFormNUMBMinus";
            this.TextInputFormNUMBMinus.Size = new System.Drawing.Size(89, 87);
            this.TextInputFormNUMBMinus.TabIndex = 82;
            this.TextInputFormNUMBMinus.TabStop = false;
            this.TextInputFormNUMBMinus.Text = "-";
            this.TextInputFormNUMBMinus.UseVisualStyleBackColor = false;
            this.TextInputFormNUMBMinus.Visible = false;
            this.TextInputFormNUMBMinus.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormNUMBMinus.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormNUMBMinus.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormNUMBMinus.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormNUMBPoint
            // 
            this.TextInputFormNUMBPoint.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMBPoint.Enabled = false;
            this.TextInputFormNUMBPoint.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMBPoint.FlatAppearance.BorderSize = 0;
            this.TextInputFormNUMBPoint.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMBPoint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMBPoint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMBPoint.Font = new System.Drawing.Font("Roboto", 32.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormNUMBPoint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormNUMBPoint.Location = new System.Drawing.Point(165, 340);
            this.TextInputFormNUMBPoint.Name = "TextInputFormNUMBPoint";
            this.TextInputFormNUMBPoint.Size = new System.Drawing.Size(89, 87);
            this.TextInputFormNUMBPoint.TabIndex = 83;
            this.TextInputFormNUMBPoint.TabStop = false;
            this.TextInputFormNUMBPoint.Text = ".";
            this.TextInputFormNUMBPoint.UseVisualStyleBackColor = false;
            this.TextInputFormNUMBPoint.Visible = false;
            this.TextInputFormNUMBPoint.Click += new System.EventHandler(this.NormalKeyClick);
            this.TextInputFormNUMBPoint.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormNUMBPoint.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormNUMBPoint.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormNUMBCE
            // 
            this.TextInputFormNUMBCE.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMBCE.Enabled = false;
            this.TextInputFormNUMBCE.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMBCE.FlatAppearance.BorderSize = 0;
            this.TextInputFormNUMBCE.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMBCE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMBCE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMBCE.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormNUMBCE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormNUMBCE.Location = new System.Drawing.Point(573, 138);
            this.TextInputFormNUMBCE.Name = "TextInputFormNUMBCE";
            this.TextInputFormNUMBCE.Size = new System.Drawing.Size(89, 87);
            this.TextInputFormNUMBCE.TabIndex = 84;
            this.TextInputFormNUMBCE.TabStop = false;
            this.TextInputFormNUMBCE.Text = "CE";
            this.TextInputFormNUMBCE.UseVisualStyleBackColor = false;
            this.TextInputFormNUMBCE.Visible = false;
            this.TextInputFormNUMBCE.Click += new System.EventHandler(this.DeleteKeyClick);
            this.TextInputFormNUMBCE.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormNUMBCE.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormNUMBCE.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // TextInputFormNUMBDEL
            // 
            this.TextInputFormNUMBDEL.BackColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMBDEL.Enabled = false;
            this.TextInputFormNUMBDEL.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.TextInputFormNUMBDEL.FlatAppearance.BorderSize = 0;
            this.TextInputFormNUMBDEL.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMBDEL.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMBDEL.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.TextInputFormNUMBDEL.Font = new System.Drawing.Font("Roboto", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextInputFormNUMBDEL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.TextInputFormNUMBDEL.Location = new System.Drawing.Point(573, 239);
            this.TextInputFormNUMBDEL.Name = "TextInputFormNUMBDEL";
            this.TextInputFormNUMBDEL.Size = new System.Drawing.Size(89, 87);
            this.TextInputFormNUMBDEL.TabIndex = 85;
            this.TextInputFormNUMBDEL.TabStop = false;
            this.TextInputFormNUMBDEL.Text = "CLEAR ALL";
            this.TextInputFormNUMBDEL.UseVisualStyleBackColor = false;
            this.TextInputFormNUMBDEL.Visible = false;
            this.TextInputFormNUMBDEL.Click += new System.EventHandler(this.TextInputFormNUMBDEL_Click);
            this.TextInputFormNUMBDEL.Enter += new System.EventHandler(this.Control_Enter);
            this.TextInputFormNUMBDEL.MouseLeave += new System.EventHandler(this.AnyControl_MouseLeave);
            this.TextInputFormNUMBDEL.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            // 
            // marker1
            // 
            this.marker1.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(50)))), ((int)(((byte)(95)))));
            this.marker1.Location = new System.Drawing.Point(574, 456);
            this.marker1.MarkerSize = 1;
            this.marker1.Name = "marker1";
            this.marker1.Size = new System.Drawing.Size(41, 44);
            this.marker1.Steps = 10;
            this.marker1.TabIndex = 70;
            // 
            // TextInputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(680, 440);
            this.Controls.Add(this.TextInputFormTextBox);
            this.Controls.Add(this.marker1);
            this.Controls.Add(this.labelInputName);
            this.Controls.Add(this.TextInputFormBShift);
            this.Controls.Add(this.TextInputFormBUnderscore);
            this.Controls.Add(this.TextInputFormBDoublePoint);
            this.Controls.Add(this.TextInputFormBPoint);
            this.Controls.Add(this.TextInputFormBM);
            this.Controls.Add(this.TextInputFormBN);
            this.Controls.Add(this.TextInputFormBB);
            this.Controls.Add(this.TextInputFormBV);
            this.Controls.Add(this.TextInputFormBC);
            this.Controls.Add(this.TextInputFormBX);
            this.Controls.Add(this.TextInputFormBZ);
            this.Controls.Add(this.TextInputFormBComma);
            this.Controls.Add(this.TextInputFormBPlus);
            this.Controls.Add(this.TextInputFormBL);
            this.Controls.Add(this.TextInputFormBK);
            this.Controls.Add(this.TextInputFormBJ);
            this.Controls.Add(this.TextInputFormBH);
            this.Controls.Add(this.TextInputFormBG);
            this.Controls.Add(this.TextInputFormBF);
            this.Controls.Add(this.TextInputFormBD);
            this.Controls.Add(this.TextInputFormBS);
            this.Controls.Add(this.TextInputFormBA);
            this.Controls.Add(this.TextInputFormBQuestionMark);
            this.Controls.Add(this.TextInputFormBP);
            this.Controls.Add(this.TextInputFormBO);
            this.Controls.Add(this.TextInputFormBI);
            this.Controls.Add(this.TextInputFormBU);
            this.Controls.Add(this.TextInputFormBY);
            this.Controls.Add(this.TextInputFormBT);
            this.Controls.Add(this.TextInputFormBR);
            this.Controls.Add(this.TextInputFormBE);
            this.Controls.Add(this.TextInputFormBW);
            this.Controls.Add(this.TextInputFormBQ);
            this.Controls.Add(this.TextInputFormBce);
            this.Controls.Add(this.TextInputFormB0);
            this.Controls.Add(this.TextInputFormB9);
            this.Controls.Add(this.TextInputFormB8);
            this.Controls.Add(this.TextInputFormB7);
            this.Controls.Add(this.TextInputFormB6);
            this.Controls.Add(this.TextInputFormB5);
            this.Controls.Add(this.TextInputFormB4);
            this.Controls.Add(this.TextInputFormB3);
            this.Controls.Add(this.TextInputFormB2);
            this.Controls.Add(this.TextInputFormB1);
            this.Controls.Add(this.TextInputFormNUMBDEL);
            this.Controls.Add(this.TextInputFormNUMBCE);
            this.Controls.Add(this.TextInputFormNUMBPoint);
            this.Controls.Add(this.TextInputFormNUMBMinus);
            this.Controls.Add(this.TextInputFormNUMB0);
            this.Controls.Add(this.TextInputFormNUMB9);
            this.Controls.Add(this.TextInputFormNUMB8);
            this.Controls.Add(this.TextInputFormNUMB7);
            this.Controls.Add(this.TextInputFormNUMB6);
            this.Controls.Add(this.TextInputFormNUMB5);
            this.Controls.Add(this.TextInputFormNUMB4);
            this.Controls.Add(this.TextInputFormNUMB2);
            this.Controls.Add(this.TextInputFormNUMB3);
            this.Controls.Add(this.TextInputFormNUMB1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TextInputForm";
            this.Text = "Keyboard";
            this.Shown += new System.EventHandler(this.EmbeddedFormPattern_Shown);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextInputForm_PreviewKeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button TextInputFormB1;
        private System.Windows.Forms.Button TextInputFormB2;
        private System.Windows.Forms.Button TextInputFormB3;
        private System.Windows.Forms.Button TextInputFormB4;
        private System.Windows.Forms.Button TextInputFormB5;
        private System.Windows.Forms.Button TextInputFormB6;
        private System.Windows.Forms.Button TextInputFormB7;
        private System.Windows.Forms.Button TextInputFormB8;
        private System.Windows.Forms.Button TextInputFormB9;
        private System.Windows.Forms.Button TextInputFormB0;
        private System.Windows.Forms.Button TextInputFormBce;
        private System.Windows.Forms.Button TextInputFormBQuestionMark;
        private System.Windows.Forms.Button TextInputFormBP;
        private System.Windows.Forms.Button TextInputFormBO;
        private System.Windows.Forms.Button TextInputFormBI;
        private System.Windows.Forms.Button TextInputFormBU;
        private System.Windows.Forms.Button TextInputFormBY;
        private System.Windows.Forms.Button TextInputFormBT;
        private System.Windows.Forms.Button TextInputFormBR;
        private System.Windows.Forms.Button TextInputFormBE;
        private System.Windows.Forms.Button TextInputFormBW;
        private System.Windows.Forms.Button TextInputFormBQ;
        private System.Windows.Forms.Button TextInputFormBComma;
        private System.Windows.Forms.Button TextInputFormBPlus;
        private System.Windows.Forms.Button TextInputFormBL;
        private System.Windows.Forms.Button TextInputFormBK;
        private System.Windows.Forms.Button TextInputFormBJ;
        private System.Windows.Forms.Button TextInputFormBH;
        private System.Windows.Forms.Button TextInputFormBG;
        private System.Windows.Forms.Button TextInputFormBF;
        private System.Windows.Forms.Button TextInputFormBD;
        private System.Windows.Forms.Button TextInputFormBS;
        private System.Windows.Forms.Button TextInputFormBA;
        private System.Windows.Forms.Button TextInputFormBShift;
        private System.Windows.Forms.Button TextInputFormBUnderscore;
        private System.Windows.Forms.Button TextInputFormBDoublePoint;
        private System.Windows.Forms.Button TextInputFormBPoint;
        private System.Windows.Forms.Button TextInputFormBM;
        private System.Windows.Forms.Button TextInputFormBN;
        private System.Windows.Forms.Button TextInputFormBB;
        private System.Windows.Forms.Button TextInputFormBV;
        private System.Windows.Forms.Button TextInputFormBC;
        private System.Windows.Forms.Button TextInputFormBX;
        private System.Windows.Forms.Button TextInputFormBZ;
        private System.Windows.Forms.Label labelInputName;
        private Marker marker1;
        private System.Windows.Forms.MaskedTextBox TextInputFormTextBox;
        private System.Windows.Forms.Button TextInputFormNUMB1;
        private System.Windows.Forms.Button TextInputFormNUMB3;
        private System.Windows.Forms.Button TextInputFormNUMB2;
        private System.Windows.Forms.Button TextInputFormNUMB4;
        private System.Windows.Forms.Button TextInputFormNUMB5;
        private System.Windows.Forms.Button TextInputFormNUMB6;
        private System.Windows.Forms.Button TextInputFormNUMB7;
        private System.Windows.Forms.Button TextInputFormNUMB8;
        private System.Windows.Forms.Button TextInputFormNUMB9;
        private System.Windows.Forms.Button TextInputFormNUMB0;
        private System.Windows.Forms.Button TextInputFormNUMBMinus;
        private System.Windows.Forms.Button TextInputFormNUMBPoint;
        private System.Windows.Forms.Button TextInputFormNUMBCE;
        private System.Windows.Forms.Button TextInputFormNUMBDEL;
    }
}
