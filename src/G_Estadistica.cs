/*
 * Fixed-size statistics menu. One link opens G_Buscador4 modally in its Estadisticas mode. The
 * other opens G_OrdenesEmitidas as an owned, modeless window. Cerrar disposes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Util;

namespace Control_de_Gas
{
	public class G_Estadistica : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.LinkLabel linkLabel_consumosRG;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button button_cerrar;
		private System.Windows.Forms.LinkLabel linkLabel_ordenesEmitidas;

		public G_Estadistica()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		private void linkLabel_consumosRG_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// A form shown with ShowDialog is not disposed on close, so the using block releases
			// it once the dialog returns.
			using (G_Buscador4 buscador = new G_Buscador4(this.Name, this, S_BusquedaEnum.Tipo.Estadisticas, false, null, false))
				buscador.ShowDialog(this);
		}

		private void button_cerrar_Click(object sender, System.EventArgs e)
		{
			// Disposing closes the window and reaches the override below.
			this.Dispose();
		}

		private void linkLabel_ordenesEmitidas_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Passing this makes the menu the owner. Any exception from creating or showing
				// the window is discarded, so the menu stays open.
				new G_OrdenesEmitidas().Show(this);
			}
			catch {}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose, not during finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.linkLabel_consumosRG = new System.Windows.Forms.LinkLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.button_cerrar = new System.Windows.Forms.Button();
			this.linkLabel_ordenesEmitidas = new System.Windows.Forms.LinkLabel();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.linkLabel_ordenesEmitidas);
			this.groupBox1.Controls.Add(this.linkLabel_consumosRG);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(216, 83);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// linkLabel_consumosRG
			// 
			this.linkLabel_consumosRG.AutoSize = true;
			this.linkLabel_consumosRG.Location = new System.Drawing.Point(24, 28);
			this.linkLabel_consumosRG.Name = "linkLabel_consumosRG";
			this.linkLabel_consumosRG.Size = new System.Drawing.Size(167, 13);
			this.linkLabel_consumosRG.TabIndex = 0;
			this.linkLabel_consumosRG.TabStop = true;
			this.linkLabel_consumosRG.Text = "Consumos de las Redes de Gas...";
			this.linkLabel_consumosRG.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_consumosRG_LinkClicked);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.button_cerrar);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 112);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(243, 29);
			this.panel1.TabIndex = 6;
			// 
			// button_cerrar
			// 
			this.button_cerrar.Image = global::Control_de_Gas.Properties.Resources.cross;
			this.button_cerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button_cerrar.Location = new System.Drawing.Point(87, 3);
			this.button_cerrar.Name = "button_cerrar";
			this.button_cerrar.Size = new System.Drawing.Size(75, 23);
			this.button_cerrar.TabIndex = 0;
			this.button_cerrar.Text = "Cerrar  ";
			this.button_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button_cerrar.UseVisualStyleBackColor = true;
			this.button_cerrar.Click += new System.EventHandler(this.button_cerrar_Click);
			// 
			// linkLabel_ordenesEmitidas
			// 
			this.linkLabel_ordenesEmitidas.AutoSize = true;
			this.linkLabel_ordenesEmitidas.Location = new System.Drawing.Point(24, 51);
			this.linkLabel_ordenesEmitidas.Name = "linkLabel_ordenesEmitidas";
			this.linkLabel_ordenesEmitidas.Size = new System.Drawing.Size(167, 13);
			this.linkLabel_ordenesEmitidas.TabIndex = 1;
			this.linkLabel_ordenesEmitidas.TabStop = true;
			this.linkLabel_ordenesEmitidas.Text = "Ordenes Emitidas por Red de Gas";
			this.linkLabel_ordenesEmitidas.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ordenesEmitidas_LinkClicked);
			// 
			// G_Estadistica
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(243, 141);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "G_Estadistica";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Estadísticas";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
