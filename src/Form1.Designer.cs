namespace HowLongSince
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.grpboxSetHxEvent = new System.Windows.Forms.GroupBox();
            this.dtPickTime = new System.Windows.Forms.DateTimePicker();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblDateOfHxEvent = new System.Windows.Forms.Label();
            this.txtLongerDesc = new System.Windows.Forms.TextBox();
            this.txtShortDesc = new System.Windows.Forms.TextBox();
            this.lblHxEventShortDesc = new System.Windows.Forms.Label();
            this.lblHxEventDesc = new System.Windows.Forms.Label();
            this.dtPickHxEvent = new System.Windows.Forms.DateTimePicker();
            this.grpboxLoadHxEvent = new System.Windows.Forms.GroupBox();
            this.lblHowLongSince = new System.Windows.Forms.Label();
            this.lstHxEvents = new System.Windows.Forms.ListBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.grpboxSetHxEvent.SuspendLayout();
            this.grpboxLoadHxEvent.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpboxSetHxEvent
            // 
            this.grpboxSetHxEvent.Controls.Add(this.dtPickTime);
            this.grpboxSetHxEvent.Controls.Add(this.btnSave);
            this.grpboxSetHxEvent.Controls.Add(this.lblDateOfHxEvent);
            this.grpboxSetHxEvent.Controls.Add(this.txtLongerDesc);
            this.grpboxSetHxEvent.Controls.Add(this.txtShortDesc);
            this.grpboxSetHxEvent.Controls.Add(this.lblHxEventShortDesc);
            this.grpboxSetHxEvent.Controls.Add(this.lblHxEventDesc);
            this.grpboxSetHxEvent.Controls.Add(this.dtPickHxEvent);
            this.grpboxSetHxEvent.Location = new System.Drawing.Point(12, 12);
            this.grpboxSetHxEvent.Name = "grpboxSetHxEvent";
            this.grpboxSetHxEvent.Size = new System.Drawing.Size(600, 213);
            this.grpboxSetHxEvent.TabIndex = 0;
            this.grpboxSetHxEvent.TabStop = false;
            this.grpboxSetHxEvent.Text = "Set the date and description of historical event";
            // 
            // dtPickTime
            // 
            this.dtPickTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtPickTime.Location = new System.Drawing.Point(510, 149);
            this.dtPickTime.Name = "dtPickTime";
            this.dtPickTime.ShowUpDown = true;
            this.dtPickTime.Size = new System.Drawing.Size(84, 20);
            this.dtPickTime.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(270, 184);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "&Save Event";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblDateOfHxEvent
            // 
            this.lblDateOfHxEvent.AutoSize = true;
            this.lblDateOfHxEvent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateOfHxEvent.Location = new System.Drawing.Point(77, 155);
            this.lblDateOfHxEvent.Name = "lblDateOfHxEvent";
            this.lblDateOfHxEvent.Size = new System.Drawing.Size(209, 13);
            this.lblDateOfHxEvent.TabIndex = 1;
            this.lblDateOfHxEvent.Text = "Set the date of the historical event:";
            // 
            // txtLongerDesc
            // 
            this.txtLongerDesc.Location = new System.Drawing.Point(292, 65);
            this.txtLongerDesc.MaxLength = 256;
            this.txtLongerDesc.Multiline = true;
            this.txtLongerDesc.Name = "txtLongerDesc";
            this.txtLongerDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLongerDesc.Size = new System.Drawing.Size(302, 78);
            this.txtLongerDesc.TabIndex = 4;
            // 
            // txtShortDesc
            // 
            this.txtShortDesc.Location = new System.Drawing.Point(357, 32);
            this.txtShortDesc.MaxLength = 30;
            this.txtShortDesc.Name = "txtShortDesc";
            this.txtShortDesc.Size = new System.Drawing.Size(237, 20);
            this.txtShortDesc.TabIndex = 3;
            // 
            // lblHxEventShortDesc
            // 
            this.lblHxEventShortDesc.AutoSize = true;
            this.lblHxEventShortDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHxEventShortDesc.Location = new System.Drawing.Point(6, 32);
            this.lblHxEventShortDesc.Name = "lblHxEventShortDesc";
            this.lblHxEventShortDesc.Size = new System.Drawing.Size(339, 13);
            this.lblHxEventShortDesc.TabIndex = 2;
            this.lblHxEventShortDesc.Text = "Set brief description of historical event (<= 30 characters):";
            // 
            // lblHxEventDesc
            // 
            this.lblHxEventDesc.AutoSize = true;
            this.lblHxEventDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHxEventDesc.Location = new System.Drawing.Point(6, 65);
            this.lblHxEventDesc.Name = "lblHxEventDesc";
            this.lblHxEventDesc.Size = new System.Drawing.Size(280, 13);
            this.lblHxEventDesc.TabIndex = 1;
            this.lblHxEventDesc.Text = "Set a longer description for this historical event:";
            // 
            // dtPickHxEvent
            // 
            this.dtPickHxEvent.Location = new System.Drawing.Point(292, 149);
            this.dtPickHxEvent.Name = "dtPickHxEvent";
            this.dtPickHxEvent.Size = new System.Drawing.Size(212, 20);
            this.dtPickHxEvent.TabIndex = 0;
            this.dtPickHxEvent.ValueChanged += new System.EventHandler(this.dtPickHxEvent_ValueChanged);
            // 
            // grpboxLoadHxEvent
            // 
            this.grpboxLoadHxEvent.Controls.Add(this.lblHowLongSince);
            this.grpboxLoadHxEvent.Controls.Add(this.lstHxEvents);
            this.grpboxLoadHxEvent.Location = new System.Drawing.Point(6, 242);
            this.grpboxLoadHxEvent.Name = "grpboxLoadHxEvent";
            this.grpboxLoadHxEvent.Size = new System.Drawing.Size(600, 188);
            this.grpboxLoadHxEvent.TabIndex = 1;
            this.grpboxLoadHxEvent.TabStop = false;
            this.grpboxLoadHxEvent.Text = "Click a historical event to view How Long Since it occurred...";
            // 
            // lblHowLongSince
            // 
            this.lblHowLongSince.AutoSize = true;
            this.lblHowLongSince.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHowLongSince.Location = new System.Drawing.Point(316, 37);
            this.lblHowLongSince.Name = "lblHowLongSince";
            this.lblHowLongSince.Size = new System.Drawing.Size(226, 20);
            this.lblHowLongSince.TabIndex = 1;
            this.lblHowLongSince.Text = "It's been THIS long since...";
            // 
            // lstHxEvents
            // 
            this.lstHxEvents.FormattingEnabled = true;
            this.lstHxEvents.Location = new System.Drawing.Point(6, 37);
            this.lstHxEvents.Name = "lstHxEvents";
            this.lstHxEvents.Size = new System.Drawing.Size(286, 95);
            this.lstHxEvents.Sorted = true;
            this.lstHxEvents.TabIndex = 0;
            this.lstHxEvents.SelectedIndexChanged += new System.EventHandler(this.lstHxEvents_SelectedIndexChanged);
            this.lstHxEvents.DoubleClick += new System.EventHandler(this.lstHxEvents_DoubleClick);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(624, 442);
            this.Controls.Add(this.grpboxLoadHxEvent);
            this.Controls.Add(this.grpboxSetHxEvent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.grpboxSetHxEvent.ResumeLayout(false);
            this.grpboxSetHxEvent.PerformLayout();
            this.grpboxLoadHxEvent.ResumeLayout(false);
            this.grpboxLoadHxEvent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpboxSetHxEvent;
        private System.Windows.Forms.TextBox txtLongerDesc;
        private System.Windows.Forms.TextBox txtShortDesc;
        private System.Windows.Forms.Label lblHxEventShortDesc;
        private System.Windows.Forms.Label lblHxEventDesc;
        private System.Windows.Forms.DateTimePicker dtPickHxEvent;
        private System.Windows.Forms.Label lblDateOfHxEvent;
        private System.Windows.Forms.GroupBox grpboxLoadHxEvent;
        private System.Windows.Forms.Label lblHowLongSince;
        private System.Windows.Forms.ListBox lstHxEvents;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DateTimePicker dtPickTime;
        private System.Windows.Forms.Timer timer1;
    }
}
