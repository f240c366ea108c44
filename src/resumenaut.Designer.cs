namespace sigesco
{
    partial class resumenaut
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(resumenaut));
            this.anoes = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mes = new System.Windows.Forms.ComboBox();
            this.grado = new System.Windows.Forms.ComboBox();
            this.mencion = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.Grabar = new System.Windows.Forms.Button();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.va = new System.Windows.Forms.ComboBox();
            this.vb = new System.Windows.Forms.ComboBox();
            this.vc = new System.Windows.Forms.ComboBox();
            this.vd = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.nocursa = new System.Windows.Forms.ComboBox();
            this.ina = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // anoes
            // 
            this.anoes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.anoes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anoes.FormattingEnabled = true;
            this.anoes.Location = new System.Drawing.Point(424, 139);
            this.anoes.Name = "anoes";
            this.anoes.Size = new System.Drawing.Size(137, 24);
            this.anoes.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(277, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(145, 17);
            this.label4.TabIndex = 121;
            this.label4.Text = "Año de la evaluación:";
            // 
            // mes
            // 
            this.mes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mes.FormattingEnabled = true;
            this.mes.Location = new System.Drawing.Point(424, 165);
            this.mes.Name = "mes";
            this.mes.Size = new System.Drawing.Size(137, 24);
            this.mes.TabIndex = 6;
            // 
            // grado
            // 
            this.grado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.grado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grado.FormattingEnabled = true;
            this.grado.Location = new System.Drawing.Point(424, 217);
            this.grado.Name = "grado";
            this.grado.Size = new System.Drawing.Size(137, 24);
            this.grado.TabIndex = 8;
            // 
            // mencion
            // 
            this.mencion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mencion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mencion.FormattingEnabled = true;
            this.mencion.Location = new System.Drawing.Point(424, 191);
            this.mencion.Name = "mencion";
            this.mencion.Size = new System.Drawing.Size(137, 24);
            this.mencion.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(341, 221);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 17);
            this.label2.TabIndex = 115;
            this.label2.Text = "Grado/Año:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(355, 195);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 17);
            this.label1.TabIndex = 114;
            this.label1.Text = "Mención:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(272, 169);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(149, 17);
            this.label5.TabIndex = 112;
            this.label5.Text = "Mes de la Evaluación:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.LightCyan;
            this.label11.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label11.Location = new System.Drawing.Point(8, 64);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(602, 18);
            this.label11.TabIndex = 111;
            this.label11.Text = "                           Resumen Final Automático (1ero,2do , y 3er  Lpasos)...                   ";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // button1
            // 
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(67, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(40, 39);
            this.button1.TabIndex = 147;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Grabar
            // 
            this.Grabar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Grabar.Image = ((System.Drawing.Image)(resources.GetObject("Grabar.Image")));
            this.Grabar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Grabar.Location = new System.Drawing.Point(10, 3);
            this.Grabar.Name = "Grabar";
            this.Grabar.Size = new System.Drawing.Size(40, 40);
            this.Grabar.TabIndex = 146;
            this.Grabar.UseVisualStyleBackColor = true;
            this.Grabar.Click += new System.EventHandler(this.Grabar_Click);
            // 
            // textBox14
            // 
            this.textBox14.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.textBox14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox14.Enabled = false;
            this.textBox14.Location = new System.Drawing.Point(-8, 1);
            this.textBox14.MaxLength = 40;
            this.textBox14.Multiline = true;
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(1228, 44);
            this.textBox14.TabIndex = 110;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.LightCyan;
            this.label10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(265, 109);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(294, 17);
            this.label10.TabIndex = 127;
            this.label10.Text = "                          UBICAR EN                          ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.LightCyan;
            this.label3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(229, 17);
            this.label3.TabIndex = 128;
            this.label3.Text = "   VALOR DE LOS  LITERALES    ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(49, 139);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 17);
            this.label6.TabIndex = 129;
            this.label6.Text = "Literal";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(98, 139);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 17);
            this.label7.TabIndex = 130;
            this.label7.Text = "Valor Máximo";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(64, 164);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 17);
            this.label8.TabIndex = 131;
            this.label8.Text = "A";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(64, 192);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(18, 17);
            this.label9.TabIndex = 132;
            this.label9.Text = "B";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(64, 218);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 17);
            this.label12.TabIndex = 133;
            this.label12.Text = "C";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(64, 249);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(19, 17);
            this.label13.TabIndex = 134;
            this.label13.Text = "D";
            // 
            // va
            // 
            this.va.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.va.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.va.FormattingEnabled = true;
            this.va.Location = new System.Drawing.Point(117, 160);
            this.va.Name = "va";
            this.va.Size = new System.Drawing.Size(54, 24);
            this.va.TabIndex = 1;
            // 
            // vb
            // 
            this.vb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vb.FormattingEnabled = true;
            this.vb.Location = new System.Drawing.Point(117, 188);
            this.vb.Name = "vb";
            this.vb.Size = new System.Drawing.Size(54, 24);
            this.vb.TabIndex = 2;
            // 
            // vc
            // 
            this.vc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vc.FormattingEnabled = true;
            this.vc.Location = new System.Drawing.Point(117, 216);
            this.vc.Name = "vc";
            this.vc.Size = new System.Drawing.Size(54, 24);
            this.vc.TabIndex = 3;
            // 
            // vd
            // 
            this.vd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vd.FormattingEnabled = true;
            this.vd.Location = new System.Drawing.Point(117, 245);
            this.vd.Name = "vd";
            this.vd.Size = new System.Drawing.Size(54, 24);
            this.vd.TabIndex = 4;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.LightCyan;
            this.label14.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(12, 283);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(228, 17);
            this.label14.TabIndex = 139;
            this.label14.Text = "     CODIGOS NO CURSANTE     ";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.LightCyan;
            this.label15.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(12, 300);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(227, 17);
            this.label15.TabIndex = 140;
            this.label15.Text = "             E INASISTENACIA            ";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(23, 336);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(94, 17);
            this.label16.TabIndex = 141;
            this.label16.Text = "No Cursante:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(28, 366);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 17);
            this.label17.TabIndex = 142;
            this.label17.Text = "Inasistencia:";
            // 
            // nocursa
            // 
            this.nocursa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nocursa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nocursa.FormattingEnabled = true;
            this.nocursa.Location = new System.Drawing.Point(117, 332);
            this.nocursa.Name = "nocursa";
            this.nocursa.Size = new System.Drawing.Size(54, 24);
            this.nocursa.TabIndex = 9;
            // 
            // ina
            // 
            this.ina.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ina.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ina.FormattingEnabled = true;
            this.ina.Location = new System.Drawing.Point(117, 362);
            this.ina.Name = "ina";
            this.ina.Size = new System.Drawing.Size(54, 24);
            this.ina.TabIndex = 10;
            // 
            // resumenaut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(623, 393);
            this.ControlBox = false;
            this.Controls.Add(this.ina);
            this.Controls.Add(this.nocursa);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.vd);
            this.Controls.Add(this.vc);
            this.Controls.Add(this.vb);
            this.Controls.Add(this.va);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.anoes);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mes);
            this.Controls.Add(this.grado);
            this.Controls.Add(this.mencion);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Grabar);
            this.Controls.Add(this.textBox14);
            this.MaximizeBox = false;
            this.Name = "resumenaut";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Resumen Final Automático...";
            this.Load += new System.EventHandler(this.resumenaut_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox anoes;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox mes;
        private System.Windows.Forms.ComboBox grado;
        private System.Windows.Forms.ComboBox mencion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button Grabar;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox va;
        private System.Windows.Forms.ComboBox vb;
        private System.Windows.Forms.ComboBox vc;
        private System.Windows.Forms.ComboBox vd;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox nocursa;
        private System.Windows.Forms.ComboBox ina;
    }
}
