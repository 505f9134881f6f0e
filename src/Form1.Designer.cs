namespace passwordManagerServer {
  partial class Form1 {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose (bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose ();
      }
      base.Dispose (disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent () {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (Form1));
      this.StartButton1 = new System.Windows.Forms.Button ();
      this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog ();
      this.ChoseFolderButton1 = new System.Windows.Forms.Button ();
      this.StatusLabel = new System.Windows.Forms.Label ();
      this.statusTextBox1 = new System.Windows.Forms.RichTextBox ();
      this.SuspendLayout ();
      StartButton1.Location = new System.Drawing.Point (228, 102);
      StartButton1.Name = "StartButton1";
      StartButton1.Size = new System.Drawing.Size (75, 23);
      StartButton1.TabIndex = 0;
      StartButton1.Text = "Start";
      StartButton1.UseVisualStyleBackColor = true;
      StartButton1.Click += new System.EventHandler (StartButton1_Click);
      ChoseFolderButton1.Location = new System.Drawing.Point (56, 102);
      ChoseFolderButton1.Name = "ChoseFolderButton1";
      ChoseFolderButton1.Size = new System.Drawing.Size (113, 23);
      ChoseFolderButton1.TabIndex = 1;
      ChoseFolderButton1.Text = "Chose Folder";
      ChoseFolderButton1.UseVisualStyleBackColor = true;
      ChoseFolderButton1.Click += new System.EventHandler (ChoseFolderButton1_Click);
      StatusLabel.AutoSize = true;
      StatusLabel.Location = new System.Drawing.Point (13, 12);
      StatusLabel.Name = "StatusLabel";
      StatusLabel.Size = new System.Drawing.Size (37, 13);
      StatusLabel.TabIndex = 2;
      StatusLabel.Text = "Status";
      statusTextBox1.Location = new System.Drawing.Point (56, 9);
      statusTextBox1.Name = "statusTextBox1";
      statusTextBox1.ReadOnly = true;
      statusTextBox1.Size = new System.Drawing.Size (247, 87);
      statusTextBox1.TabIndex = 4;
      statusTextBox1.Text = "";
      this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size (315, 137);
      this.Controls.Add (this.statusTextBox1);
      this.Controls.Add (this.StatusLabel);
      this.Controls.Add (this.ChoseFolderButton1);
      this.Controls.Add (this.StartButton1);
      this.Icon = ((System.Drawing.Icon) (resources.GetObject ("$this.Icon")));
      this.Name = "Form1";
      this.Text = "Http Server";
      this.ResumeLayout (false);
      this.PerformLayout ();
    }

    #endregion

    private System.Windows.Forms.Button StartButton1;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    private System.Windows.Forms.Button ChoseFolderButton1;
    private System.Windows.Forms.Label StatusLabel;
    private System.Windows.Forms.RichTextBox statusTextBox1;
  }
}
