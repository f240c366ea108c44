namespace sigesco
{
    partial class promedios
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(promedios));
            this.grado = new System.Windows.Forms.ComboBox();
            this.seccion = new System.Windows.Forms.ComboBox();
            this.mencion = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.Grabar = new System.Windows.Forms.Button();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.orden = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // grado
            // 
            this.grado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.grado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grado.FormattingEnabled = true;
            this.grado.Location = new System.Drawing.Point(200, 139);
            this.grado.Name = "grado";
            this.grado.Size = new System.Drawing.Size(137, 24);
            this.grado.TabIndex = 2;
            // 
            // seccion
            // 
            this.seccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.seccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seccion.FormattingEnabled = true;
            this.seccion.Location = new System.Drawing.Point(200, 165);
            this.seccion.Name = "seccion";
            this.seccion.Size = new System.Drawing.Size(137, 24);
            this.seccion.TabIndex = 3;
            // 
            // mencion
            // 
            this.mencion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mencion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mencion.FormattingEnabled = true;
            this.mencion.Location = new System.Drawing.Point(200, 113);
            this.mencion.Name = "mencion";
            this.mencion.Size = new System.Drawing.Size(137, 24);
            this.mencion.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(132, 168);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 17);
            this.label3.TabIndex = 132;
            this.label3.Text = "Sección:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(117, 143);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 17);
            this.label2.TabIndex = 131;
            this.label2.Text = "Grado/Año:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(131, 117);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 17);
            this.label1.TabIndex = 130;
            this.label1.Text = "Mención:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.LightCyan;
            this.label11.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label11.Location = new System.Drawing.Point(8, 63);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(465, 18);
            this.label11.TabIndex = 127;
            this.label11.Text = "                   Listado de promedios en formato Excel...                   ";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // button1
            // 
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(68, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(40, 39);
            this.button1.TabIndex = 6;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Grabar
            // 
            this.Grabar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Grabar.Image = ((System.Drawing.Image)(resources.GetObject("Grabar.Image")));
            this.Grabar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Grabar.Location = new System.Drawing.Point(11, 3);
            this.Grabar.Name = "Grabar";
            this.Grabar.Size = new System.Drawing.Size(40, 40);
            this.Grabar.TabIndex = 5;
            this.Grabar.UseVisualStyleBackColor = true;
            this.Grabar.Click += new System.EventHandler(this.Grabar_Click);
            // 
            // textBox14
            // 
            this.textBox14.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox14.Enabled = false;
            this.textBox14.Location = new System.Drawing.Point(-7, 1);
            this.textBox14.MaxLength = 40;
            this.textBox14.Multiline = true;
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(1228, 44);
            this.textBox14.TabIndex = 126;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(95, 195);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 17);
            this.label4.TabIndex = 136;
            this.label4.Text = "Ordenado por:";
            // 
            // orden
            // 
            this.orden.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.orden.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.orden.FormattingEnabled = true;
            this.orden.Location = new System.Drawing.Point(200, 192);
            this.orden.Name = "orden";
            this.orden.Size = new System.Drawing.Size(137, 24);
            this.orden.TabIndex = 4;
            // 
            // promedios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(481, 297);
            this.ControlBox = false;
            this.Controls.Add(this.orden);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.grado);
            this.Controls.Add(this.seccion);
            this.Controls.Add(this.mencion);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Grabar);
            this.Controls.Add(this.textBox14);
            this.MaximizeBox = false;
            this.Name = "promedios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Promedios de notas...";
            this.Load += new System.EventHandler(this.promedios_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox grado;
        private System.Windows.Forms.ComboBox seccion;
        private System.Windows.Forms.ComboBox mencion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button Grabar;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox orden;
    }
}
