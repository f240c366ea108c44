namespace sigesco
{
    partial class Form1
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
            this.bexportar = new System.Windows.Forms.Button();
            this.bpromedios = new System.Windows.Forms.Button();
            this.bresumenaut = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // bexportar
            // 
            this.bexportar.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bexportar.Location = new System.Drawing.Point(40, 30);
            this.bexportar.Name = "bexportar";
            this.bexportar.Size = new System.Drawing.Size(300, 40);
            this.bexportar.TabIndex = 1;
            this.bexportar.Text = "Exportación de matrícula a Excel";
            this.bexportar.UseVisualStyleBackColor = true;
            this.bexportar.Click += new System.EventHandler(this.bexportar_Click);
            // 
            // bpromedios
            // 
            this.bpromedios.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bpromedios.Location = new System.Drawing.Point(40, 80);
            this.bpromedios.Name = "bpromedios";
            this.bpromedios.Size = new System.Drawing.Size(300, 40);
            this.bpromedios.TabIndex = 2;
            this.bpromedios.Text = "Promedios de notas";
            this.bpromedios.UseVisualStyleBackColor = true;
            this.bpromedios.Click += new System.EventHandler(this.bpromedios_Click);
            // 
            // bresumenaut
            // 
            this.bresumenaut.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bresumenaut.Location = new System.Drawing.Point(40, 130);
            this.bresumenaut.Name = "bresumenaut";
            this.bresumenaut.Size = new System.Drawing.Size(300, 40);
            this.bresumenaut.TabIndex = 3;
            this.bresumenaut.Text = "Resumen final automático";
            this.bresumenaut.UseVisualStyleBackColor = true;
            this.bresumenaut.Click += new System.EventHandler(this.bresumenaut_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(380, 200);
            this.Controls.Add(this.bexportar);
            this.Controls.Add(this.bpromedios);
            this.Controls.Add(this.bresumenaut);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "sigesco";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button bexportar;
        private System.Windows.Forms.Button bpromedios;
        private System.Windows.Forms.Button bresumenaut;
    }
}
