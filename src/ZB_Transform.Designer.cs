#pragma warning disable 1591

namespace Handy_Calculator {
    
    
    /// <summary>
    /// ZB_Transform
    /// </summary>
    public partial class ZB_Transform : global::System.Windows.Forms.UserControl {
        
        /// <summary>
        /// B_YZB
        /// </summary>
        private global::System.Windows.Forms.Button B_YZB;
        
        /// <summary>
        /// B_MZB
        /// </summary>
        private global::System.Windows.Forms.Button B_MZB;
        
        /// <summary>
        /// Y_LG
        /// </summary>
        private global::System.Windows.Forms.TextBox Y_LG;
        
        /// <summary>
        /// M_LG
        /// </summary>
        private global::System.Windows.Forms.TextBox M_LG;
        
        /// <summary>
        /// LV_Y
        /// </summary>
        public global::System.Windows.Forms.ListView LV_Y;
        
        /// <summary>
        /// Num
        /// </summary>
        private global::System.Windows.Forms.ColumnHeader Num;
        
        /// <summary>
        /// columnHeader1
        /// </summary>
        private global::System.Windows.Forms.ColumnHeader columnHeader1;
        
        /// <summary>
        /// LV_M
        /// </summary>
        public global::System.Windows.Forms.ListView LV_M;
        
        /// <summary>
        /// columnHeader2
        /// </summary>
        private global::System.Windows.Forms.ColumnHeader columnHeader2;
        
        /// <summary>
        /// columnHeader3
        /// </summary>
        private global::System.Windows.Forms.ColumnHeader columnHeader3;
        
        /// <summary>
        /// L_Read_Y
        /// </summary>
        private global::System.Windows.Forms.Label L_Read_Y;
        
        /// <summary>
        /// L_Get_M
        /// </summary>
        private global::System.Windows.Forms.Label L_Get_M;
        
        /// <summary>
        /// groupBox1
        /// </summary>
        private global::System.Windows.Forms.GroupBox groupBox1;
        
        /// <summary>
        /// RB_7
        /// </summary>
        private global::System.Windows.Forms.RadioButton RB_7;
        
        /// <summary>
        /// RB_6
        /// </summary>
        private global::System.Windows.Forms.RadioButton RB_6;
        
        /// <summary>
        /// RB_Z
        /// </summary>
        private global::System.Windows.Forms.RadioButton RB_Z;
        
        /// <summary>
        /// RB_4
        /// </summary>
        private global::System.Windows.Forms.RadioButton RB_4;
        
        /// <summary>
        /// B_GO
        /// </summary>
        private global::System.Windows.Forms.Button B_GO;
        
        /// <summary>
        /// LV_V
        /// </summary>
        public global::System.Windows.Forms.ListView LV_V;
        
        /// <summary>
        /// columnHeader4
        /// </summary>
        private global::System.Windows.Forms.ColumnHeader columnHeader4;
        
        /// <summary>
        /// columnHeader5
        /// </summary>
        private global::System.Windows.Forms.ColumnHeader columnHeader5;
        
        /// <summary>
        /// label3
        /// </summary>
        private global::System.Windows.Forms.Label label3;
        
        /// <summary>
        /// LV_C
        /// </summary>
        public global::System.Windows.Forms.ListView LV_C;
        
        /// <summary>
        /// columnHeader6
        /// </summary>
        private global::System.Windows.Forms.ColumnHeader columnHeader6;
        
        /// <summary>
        /// columnHeader7
        /// </summary>
        private global::System.Windows.Forms.ColumnHeader columnHeader7;
        
        /// <summary>
        /// label1
        /// </summary>
        private global::System.Windows.Forms.Label label1;
        
        /// <summary>
        /// MSave
        /// </summary>
        private global::System.Windows.Forms.Button MSave;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only the designer-owned container is released here. The child controls are disposed
            // by the base class.
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// LV_Y and LV_M show check boxes. B_GO_Click pairs their checked rows by position and
        /// reads the coordinate text from sub-item index 1, so the Num column must stay first. LV_C
        /// also has check boxes, and exactly one parameter row must be checked before L_Get_M_Click
        /// will apply it. LV_V has no check boxes. Double-clicking any of the four lists clears it.
        /// Clicking the L_Read_Y label loads a file into LV_Y through label1_Click without updating
        /// Y_LG. Clicking the L_Get_M label applies parameters rather than loading a file. RB_4
        /// starts checked, and the four radio buttons share groupBox1, so at most one
        /// transformation type is selected at a time.
        /// </summary>
        private void InitializeComponent() {
            this.B_YZB = new global::System.Windows.Forms.Button();
            this.B_MZB = new global::System.Windows.Forms.Button();
            this.Y_LG = new global::System.Windows.Forms.TextBox();
            this.M_LG = new global::System.Windows.Forms.TextBox();
            this.LV_Y = new global::System.Windows.Forms.ListView();
            this.Num = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.columnHeader1 = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.LV_M = new global::System.Windows.Forms.ListView();
            this.columnHeader2 = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.L_Read_Y = new global::System.Windows.Forms.Label();
            this.L_Get_M = new global::System.Windows.Forms.Label();
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.RB_7 = new global::System.Windows.Forms.RadioButton();
            this.RB_6 = new global::System.Windows.Forms.RadioButton();
            this.RB_Z = new global::System.Windows.Forms.RadioButton();
            this.RB_4 = new global::System.Windows.Forms.RadioButton();
            this.B_GO = new global::System.Windows.Forms.Button();
            this.LV_V = new global::System.Windows.Forms.ListView();
            this.columnHeader4 = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.label3 = new global::System.Windows.Forms.Label();
            this.LV_C = new global::System.Windows.Forms.ListView();
            this.columnHeader6 = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((global::System.Windows.Forms.ColumnHeader)(new global::System.Windows.Forms.ColumnHeader()));
            this.label1 = new global::System.Windows.Forms.Label();
            this.MSave = new global::System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // B_YZB
            // 
            this.B_YZB.Location = new System.Drawing.Point(12, 0);
            this.B_YZB.Name = "B_YZB";
            this.B_YZB.Size = new System.Drawing.Size(76, 25);
            this.B_YZB.TabIndex = 0;
            this.B_YZB.Text = "源坐标：";
            this.B_YZB.UseVisualStyleBackColor = true;
            this.B_YZB.Click += new System.EventHandler(this.B_YZB_Click);
            // 
            // B_MZB
            // 
            this.B_MZB.Location = new System.Drawing.Point(12, 49);
            this.B_MZB.Name = "B_MZB";
            this.B_MZB.Size = new System.Drawing.Size(76, 25);
            this.B_MZB.TabIndex = 1;
            this.B_MZB.Text = "目标坐标：";
            this.B_MZB.UseVisualStyleBackColor = true;
            this.B_MZB.Click += new System.EventHandler(this.B_MZB_Click);
            // 
            // Y_LG
            // 
            this.Y_LG.Location = new System.Drawing.Point(110, 3);
            this.Y_LG.Name = "Y_LG";
            this.Y_LG.Size = new System.Drawing.Size(284, 21);
            this.Y_LG.TabIndex = 2;
            // 
            // M_LG
            // 
            this.M_LG.Location = new System.Drawing.Point(110, 52);
            this.M_LG.Name = "M_LG";
            this.M_LG.Size = new System.Drawing.Size(284, 21);
            this.M_LG.TabIndex = 3;
            // 
            // LV_Y
            // 
            this.LV_Y.AllowDrop = true;
            this.LV_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LV_Y.CheckBoxes = true;
            this.LV_Y.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                        this.Num,
                        this.columnHeader1});
            this.LV_Y.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LV_Y.FullRowSelect = true;
            this.LV_Y.HideSelection = false;
            this.LV_Y.LabelEdit = true;
            this.LV_Y.Location = new System.Drawing.Point(12, 116);
            this.LV_Y.Name = "LV_Y";
            this.LV_Y.Size = new System.Drawing.Size(289, 163);
            this.LV_Y.TabIndex = 4;
            this.LV_Y.UseCompatibleStateImageBehavior = false;
            this.LV_Y.View = System.Windows.Forms.View.Details;
            this.LV_Y.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.LV_Y_ColumnClick);
            this.LV_Y.DoubleClick += new System.EventHandler(this.LV_Y_DoubleClick);
            // 
            // Num
            // 
            this.Num.Text = "Num";
            this.Num.Width = 40;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "坐标";
            this.columnHeader1.Width = 500;
            // 
            // LV_M
            // 
            this.LV_M.CheckBoxes = true;
            this.LV_M.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                        this.columnHeader2,
                        this.columnHeader3});
            this.LV_M.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LV_M.FullRowSelect = true;
            this.LV_M.HideSelection = false;
            this.LV_M.LabelEdit = true;
            this.LV_M.Location = new System.Drawing.Point(317, 116);
            this.LV_M.Name = "LV_M";
            this.LV_M.Size = new System.Drawing.Size(289, 163);
            this.LV_M.TabIndex = 5;
            this.LV_M.UseCompatibleStateImageBehavior = false;
            this.LV_M.View = System.Windows.Forms.View.Details;
            this.LV_M.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.LV_M_ColumnClick);
            this.LV_M.DoubleClick += new System.EventHandler(this.LV_M_DoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Num";
            this.columnHeader2.Width = 40;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "坐标";
            this.columnHeader3.Width = 500;
            // 
            // L_Read_Y
            // 
            this.L_Read_Y.AutoSize = true;
            this.L_Read_Y.Location = new System.Drawing.Point(22, 96);
            this.L_Read_Y.Name = "L_Read_Y";
            this.L_Read_Y.Size = new System.Drawing.Size(53, 12);
            this.L_Read_Y.TabIndex = 6;
            this.L_Read_Y.Text = "源坐标：";
            this.L_Read_Y.Click += new System.EventHandler(this.label1_Click);
            // 
            // L_Get_M
            // 
            this.L_Get_M.AutoSize = true;
            this.L_Get_M.Location = new System.Drawing.Point(326, 96);
            this.L_Get_M.Name = "L_Get_M";
            this.L_Get_M.Size = new System.Drawing.Size(65, 12);
            this.L_Get_M.TabIndex = 7;
            this.L_Get_M.Text = "目标坐标：";
            this.L_Get_M.Click += new System.EventHandler(this.L_Get_M_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RB_7);
            this.groupBox1.Controls.Add(this.RB_6);
            this.groupBox1.Controls.Add(this.RB_Z);
            this.groupBox1.Controls.Add(this.RB_4);
            this.groupBox1.Location = new System.Drawing.Point(411, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(154, 71);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "几参数";
            // 
            // RB_7
            // 
            this.RB_7.AutoSize = true;
            this.RB_7.Location = new System.Drawing.Point(87, 43);
            this.RB_7.Name = "RB_7";
            this.RB_7.Size = new System.Drawing.Size(59, 16);
            this.RB_7.TabIndex = 3;
            this.RB_7.Text = "七参数";
            this.RB_7.UseVisualStyleBackColor = true;
            // 
            // RB_6
            // 
            this.RB_6.AutoSize = true;
            this.RB_6.Location = new System.Drawing.Point(22, 42);
            this.RB_6.Name = "RB_6";
            this.RB_6.Size = new System.Drawing.Size(59, 16);
            this.RB_6.TabIndex = 2;
            this.RB_6.Text = "六参数";
            this.RB_6.UseVisualStyleBackColor = true;
            // 
            // RB_Z
            // 
            this.RB_Z.AutoSize = true;
            this.RB_Z.Location = new System.Drawing.Point(87, 21);
            this.RB_Z.Name = "RB_Z";
            this.RB_Z.Size = new System.Drawing.Size(47, 16);
            this.RB_Z.TabIndex = 1;
            this.RB_Z.Text = "正形";
            this.RB_Z.UseVisualStyleBackColor = true;
            // 
            // RB_4
            // 
            this.RB_4.AutoSize = true;
            this.RB_4.Checked = true;
            this.RB_4.Location = new System.Drawing.Point(22, 20);
            this.RB_4.Name = "RB_4";
            this.RB_4.Size = new System.Drawing.Size(59, 16);
            this.RB_4.TabIndex = 0;
            this.RB_4.TabStop = true;
            this.RB_4.Text = "四参数";
            this.RB_4.UseVisualStyleBackColor = true;
            // 
            // B_GO
            // 
            this.B_GO.Location = new System.Drawing.Point(571, 24);
            this.B_GO.Name = "B_GO";
            this.B_GO.Size = new System.Drawing.Size(42, 25);
            this.B_GO.TabIndex = 9;
            this.B_GO.Text = "GO!";
            this.B_GO.UseVisualStyleBackColor = true;
            this.B_GO.Click += new System.EventHandler(this.B_GO_Click);
            // 
            // LV_V
            // 
            this.LV_V.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                        this.columnHeader4,
                        this.columnHeader5});
            this.LV_V.Location = new System.Drawing.Point(15, 313);
            this.LV_V.Name = "LV_V";
            this.LV_V.Size = new System.Drawing.Size(286, 92);
            this.LV_V.TabIndex = 10;
            this.LV_V.UseCompatibleStateImageBehavior = false;
            this.LV_V.View = System.Windows.Forms.View.Details;
            this.LV_V.DoubleClick += new System.EventHandler(this.LV_V_DoubleClick);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Num";
            this.columnHeader4.Width = 40;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Name        dX         dY         dZ";
            this.columnHeader5.Width = 600;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 289);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "改正数V：";
            // 
            // LV_C
            // 
            this.LV_C.CheckBoxes = true;
            this.LV_C.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                        this.columnHeader6,
                        this.columnHeader7});
            this.LV_C.Location = new System.Drawing.Point(320, 313);
            this.LV_C.Name = "LV_C";
            this.LV_C.Size = new System.Drawing.Size(286, 92);
            this.LV_C.TabIndex = 12;
            this.LV_C.UseCompatibleStateImageBehavior = false;
            this.LV_C.View = System.Windows.Forms.View.Details;
            this.LV_C.DoubleClick += new System.EventHandler(this.LV_C_DoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Num";
            this.columnHeader6.Width = 40;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "参数";
            this.columnHeader7.Width = 2000;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(326, 289);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 13;
            this.label1.Text = "参数：";
            // 
            // MSave
            // 
            this.MSave.Location = new System.Drawing.Point(498, 83);
            this.MSave.Name = "MSave";
            this.MSave.Size = new System.Drawing.Size(59, 27);
            this.MSave.TabIndex = 14;
            this.MSave.Text = "Save";
            this.MSave.UseVisualStyleBackColor = true;
            this.MSave.Click += new System.EventHandler(this.MSave_Click);
            // 
            // ZB_Transform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MSave);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LV_C);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.LV_V);
            this.Controls.Add(this.B_GO);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.L_Get_M);
            this.Controls.Add(this.L_Read_Y);
            this.Controls.Add(this.LV_M);
            this.Controls.Add(this.LV_Y);
            this.Controls.Add(this.M_LG);
            this.Controls.Add(this.Y_LG);
            this.Controls.Add(this.B_MZB);
            this.Controls.Add(this.B_YZB);
            this.Name = "ZB_Transform";
            this.Size = new System.Drawing.Size(630, 420);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }
    }
}

#pragma warning restore 1591
