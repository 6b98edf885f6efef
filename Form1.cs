/*
 * Converts one document file into another format through the UseOffice library, with the
 * conversion picked from a combo box of "X to Y" direction strings. The constructor fills the
 * input path, output path and direction from defaults and then from values stored under the
 * current user's registry key, and Convert_Click saves them back before each run. As the user
 * edits or browses paths, ChangeDirection reads both file extensions, sets the two format pictures
 * and, when the pair matches a known direction, selects it; choosing a direction in turn rewrites
 * the output extension. Convert_Click maps the chosen string to a UseOffice.eDirection value,
 * reports the returned code in the status bar and opens the result on success. Form1_Load calls
 * the UseOffice Init methods and adds the PDF-input directions only for one Office version.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SautinSoft;

namespace SautinSoft
{
	public class Form1 : System.Windows.Forms.Form
	{
		UseOffice u;
		/// <summary>
		/// Set only in Form1_Load from OfficeVersion; until then it holds the enum's default value.
		/// button8_Click and Form1_Load compare it with OFFICE2013 to decide whether PDF input is
		/// offered.
		/// </summary>
		UseOffice.eOfficeVersion officeVer;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.LinkLabel otherProducts;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.ComboBox Where;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Button Convert;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.StatusBar statusBar1;
		
		/// <summary>
		/// These three fields mirror the input box, the output box and the combo text; they are
		/// copied from the controls before use and are what SaveToReg writes and OpenFromReg
		/// restores.
		/// </summary>
		private string inputFile;
		private string outputFile;
		private string convDirection;
		private string docXlsPath;
		private string pdfPath;
		private System.ComponentModel.IContainer components;

public Form1()
		{
			InitializeComponent();
			
			u = new UseOffice();
			
			
			// The default input is a "Testing Files" subfolder of the working directory. A
			// backslash is appended only when one is missing, so a root such as "C:\" isn't
			// doubled, while "C:\app" becomes "C:\app\Testing Files\".
			inputFile = System.IO.Directory.GetCurrentDirectory();	
			if (inputFile[inputFile.Length-1] != '\\')
			{
				inputFile += "\\";
			}
			inputFile +="Testing Files\\";
			
			// The default output is the working directory itself, with the same trailing-backslash
			// rule.
			outputFile = System.IO.Directory.GetCurrentDirectory();	
			if (outputFile[outputFile.Length-1] != '\\')
			{
				outputFile += "\\";
			}
		
			docXlsPath = "";
			pdfPath = "";

			convDirection = "DOC to HTML";
			
			// Registry values override the defaults above, so this call must come after them and
			// before the controls are filled.
			this.OpenFromReg();
			// Setting each text box raises TextChanged, which runs ChangeDirection and may change
			// the combo text to match the extensions. Assigning Where.Text last puts the saved
			// direction back over whatever that chose.
			this.textBox1.Text = inputFile;
			this.textBox2.Text = outputFile;
			this.Where.Text = convDirection;
		}

/// <summary>
/// Writes the two paths and the direction as string values under a per-user key, creating each
/// subkey level when it doesn't exist. Any registry error is swallowed, so a failed save keeps the
/// old stored values and the conversion still goes ahead.
/// </summary>
private void SaveToReg()
		{
            try
            {
				Microsoft.Win32.RegistryKey rk =  Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software");
				Microsoft.Win32.RegistryKey rk1 =  rk.CreateSubKey("SautinSoft");
				Microsoft.Win32.RegistryKey rk2 =  rk1.CreateSubKey("UseOffice .Net");
				
				rk2.SetValue("Input path", inputFile);
				rk2.SetValue("Output path",outputFile);
				rk2.SetValue("Converting direction", convDirection);
				rk2.Close();
				rk1.Close();
				rk.Close();
            }
            catch {}
		}

/// <summary>
/// Reads the same three values back. CreateSubKey is used here as well, so merely reading creates
/// the key path on first run. A missing value comes back as null and leaves the field's default in
/// place. An exception skips the remaining reads but keeps any value already taken.
/// </summary>
private void OpenFromReg()
		{	
			string s = "";
            try
            {
				Microsoft.Win32.RegistryKey rk =  Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software");
				Microsoft.Win32.RegistryKey rk1 =  rk.CreateSubKey("SautinSoft");
				Microsoft.Win32.RegistryKey rk2 =  rk1.CreateSubKey("UseOffice .Net");

				s = (string)rk2.GetValue("Input path");

				if (s != null)
				{
					inputFile = s;
				}
				
				s = (string)rk2.GetValue("Output path");
				if (s != null)
				{
					outputFile = s;
				}
				
				s = (string)rk2.GetValue("Converting direction");
				if (s != null)
				{
					convDirection = s;
				}
				rk2.Close();
				rk1.Close();
				rk.Close();
            }
            catch {}
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only when disposing is true, but u.CloseOffice runs
			// after the base dispose whatever the flag is.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
            u.CloseOffice();
			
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
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.otherProducts = new System.Windows.Forms.LinkLabel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.Where = new System.Windows.Forms.ComboBox();
			this.button7 = new System.Windows.Forms.Button();
			this.Convert = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.button8 = new System.Windows.Forms.Button();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(12, 120);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(77, 74);
			this.pictureBox3.TabIndex = 3;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(12, 33);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(77, 74);
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			// 
			// otherProducts
			// 
			this.otherProducts.ActiveLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.otherProducts.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.otherProducts.Location = new System.Drawing.Point(377, 295);
			this.otherProducts.Name = "otherProducts";
			this.otherProducts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.otherProducts.Size = new System.Drawing.Size(203, 19);
			this.otherProducts.TabIndex = 2;
			this.otherProducts.TabStop = true;
			this.otherProducts.Text = "See other SautinSoft\'s products";
			this.otherProducts.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.otherProducts_LinkClicked);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.Where);
			this.groupBox2.Controls.Add(this.button7);
			this.groupBox2.Controls.Add(this.Convert);
			this.groupBox2.Controls.Add(this.pictureBox3);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.textBox2);
			this.groupBox2.Controls.Add(this.pictureBox1);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.textBox1);
			this.groupBox2.Controls.Add(this.button8);
			this.groupBox2.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.groupBox2.Location = new System.Drawing.Point(10, 9);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(572, 279);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "UseOffice .Net - convert between DOC, DOCX, XLS, XLSX, PPT, PPTX, RTF, Text, CSV," +
				" HTML and PDF";
			this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(17, 253);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(309, 17);
			this.label3.TabIndex = 41;
			this.label3.Text = "*The library has more features than shown here";
			// 
			// Where
			// 
			this.Where.ItemHeight = 16;
			this.Where.Items.AddRange(new object[] {
            "DOC to RTF",
            "DOC to PDF",
            "DOC to HTML",
            "DOC to Text",
            "DOCX to RTF",
            "DOCX to PDF",
            "DOCX to HTML",
            "DOCX to Text",
            "HTML to DOC",
            "HTML to PDF",
            "HTML to RTF",
            "HTML to Text",
            "RTF to Text",
            "RTF to HTML",
            "RTF to DOC",
            "RTF to PDF",
            "XLS to HTML",
            "XLS to RTF",
            "XLS to PDF",
            "XLS to XML",
            "XLS to CSV",
            "XLS to Text",
            "XLSX to XLS",
            "XLSX to HTML",
            "XLSX to RTF",
            "XLSX to PDF",
            "XLSX to XML",
            "XLSX to CSV",
            "XLSX to Text",
            "PPT to PDF",
            "PPT to HTML",
            "PPT to RTF",
            "PPTX to PDF",
            "PPTX to HTML",
            "PPTX to RTF"});
			this.Where.Location = new System.Drawing.Point(12, 217);
			this.Where.Name = "Where";
			this.Where.Size = new System.Drawing.Size(211, 24);
			this.Where.TabIndex = 37;
			this.Where.Text = "DOC to HTML";
			this.Where.SelectedIndexChanged += new System.EventHandler(this.Where_SelectedIndexChanged);
			this.Where.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Where_KeyDown);
			this.Where.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Where_KeyPress);
			// 
			// button7
			// 
			this.button7.Location = new System.Drawing.Point(509, 149);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(48, 23);
			this.button7.TabIndex = 36;
			this.button7.Text = "...";
			this.button7.Click += new System.EventHandler(this.button7_Click);
			// 
			// Convert
			// 
			this.Convert.Location = new System.Drawing.Point(346, 217);
			this.Convert.Name = "Convert";
			this.Convert.Size = new System.Drawing.Size(211, 24);
			this.Convert.TabIndex = 34;
			this.Convert.Text = "Convert";
			this.Convert.Click += new System.EventHandler(this.Convert_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(102, 130);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(240, 15);
			this.label2.TabIndex = 33;
			this.label2.Text = "Output file:";
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(106, 149);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(403, 22);
			this.textBox2.TabIndex = 31;
			this.textBox2.TextChanged += new System.EventHandler(this.textBox1_TextChanged_1);
			this.textBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_KeyPress);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(102, 44);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(240, 15);
			this.label1.TabIndex = 32;
			this.label1.Text = "Input file:";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(106, 62);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(403, 22);
			this.textBox1.TabIndex = 30;
			this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged_1);
			this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
			// 
			// button8
			// 
			this.button8.Location = new System.Drawing.Point(509, 62);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(48, 23);
			this.button8.TabIndex = 35;
			this.button8.Text = "...";
			this.button8.Click += new System.EventHandler(this.button8_Click);
			// 
			// linkLabel1
			// 
			this.linkLabel1.ActiveLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.linkLabel1.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.linkLabel1.Location = new System.Drawing.Point(10, 295);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(220, 23);
			this.linkLabel1.TabIndex = 38;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Purchase UseOffice .Net";
			this.linkLabel1.VisitedLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			this.imageList1.Images.SetKeyName(3, "");
			this.imageList1.Images.SetKeyName(4, "");
			this.imageList1.Images.SetKeyName(5, "");
			this.imageList1.Images.SetKeyName(6, "");
			this.imageList1.Images.SetKeyName(7, "");
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 323);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Size = new System.Drawing.Size(598, 25);
			this.statusBar1.SizingGrip = false;
			this.statusBar1.TabIndex = 39;
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(598, 348);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.otherProducts);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Text = "UseOffice .Net - SautinSoft";
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// The STA attribute on Main lets the file dialogs opened by the browse buttons work;
			// Run returns only when this form closes.
			Application.Run(new Form1());
		}

/// <summary>
/// Sets the two format pictures and, when it can, the direction string from the extensions in the
/// two text boxes. Extensions are trimmed of trailing spaces and lowercased first, so "C:\d\A.DOCX
/// " with "C:\d\A.pdf" gives ".docx" and ".pdf" and selects "DOCX to PDF". When no pair below
/// matches, Where.Text keeps its current value.
/// </summary>
private void ChangeDirection()
		{
			string inputExt = "";
			string outputExt = "";

			try
			{
				inputExt = System.IO.Path.GetExtension(textBox1.Text);
				outputExt = System.IO.Path.GetExtension(textBox2.Text);
			}
			catch 
			{
				// If either extension can't be read from the text, nothing is updated: neither
				// picture nor direction.
				return;
			}
		
			inputExt = inputExt.TrimEnd(' ');
			outputExt = outputExt.TrimEnd(' ');
			inputExt = inputExt.ToLower();
			outputExt = outputExt.ToLower();

			// The input picture falls back to the index 6 image whenever the file doesn't exist,
			// whatever its extension. The output picture depends on the extension alone, because
			// the output file need not exist yet.
			if (!System.IO.File.Exists(textBox1.Text))
			{
				pictureBox1.Image = imageList1.Images[6];//unknown
			}
			else 
			{
				if (inputExt == ".doc" || inputExt == ".docx" || inputExt == ".rtf") 
				{
					pictureBox1.Image = imageList1.Images[0];
				}
				else if (inputExt == ".html" || inputExt == ".htm" || inputExt == ".mht") 
				{	
					pictureBox1.Image = imageList1.Images[1];
				}
				else  if (inputExt == ".xls" || inputExt == ".xlsx")
				{
					pictureBox1.Image = imageList1.Images[2];
				}
                else if (inputExt == ".ppt" || inputExt == ".pptx")
                {
                    pictureBox1.Image = imageList1.Images[4];
                }
                else if (inputExt == ".txt")
				{
					pictureBox1.Image = imageList1.Images[5];
				}
				else if (inputExt == ".pdf")
				{
					pictureBox1.Image = imageList1.Images[3];
				}
				else
				{
					pictureBox1.Image = imageList1.Images[6];
				}
			}
			// The output chain has no .ppt or .pptx branch, so those extensions fall through to
			// the index 7 image like any unlisted one.
			if (outputExt == ".doc" || outputExt == ".docx" || outputExt == ".rtf") 
			{
					pictureBox3.Image = imageList1.Images[0];
			}
			else if (outputExt == ".html" || outputExt == ".htm" || outputExt == ".mht") 
			{	
					pictureBox3.Image = imageList1.Images[1];
			}
			else  if (outputExt == ".xls" || outputExt == ".xlsx")
			{
					pictureBox3.Image = imageList1.Images[2];
			}
			else if (outputExt == ".pdf")
			{
					pictureBox3.Image = imageList1.Images[3];
			}
			else if (outputExt == ".txt")
			{
				pictureBox3.Image = imageList1.Images[5];
			}
			else
			{
				pictureBox3.Image = imageList1.Images[7];//unknown
			}
            

			// Pairs are tested in order and the first match returns. For output, .htm is accepted
			// wherever .html is, and .mht, .htm and .html all count as HTML input. Each string set
			// here must equal a Convert_Click case exactly, or the conversion falls to the default
			// error code.
			if (inputExt == ".doc" && outputExt == ".rtf")
			{
				Where.Text = "DOC to RTF";
				return;
			}

			if (inputExt == ".doc" && outputExt == ".pdf")
			{
				Where.Text = "DOC to PDF";
				return;
			}
	
			if (inputExt == ".doc" && (outputExt == ".html" || outputExt == ".htm"))
			{
				Where.Text = "DOC to HTML";
				return;
			}

			if (inputExt == ".doc" && outputExt == ".txt")
			{
				Where.Text = "DOC to Text";
				return;
			}
			
            //DOCX - BEGIN
			if (inputExt == ".docx" && outputExt == ".rtf")
			{
				Where.Text = "DOCX to RTF";
				return;
			}

			if (inputExt == ".docx" && outputExt == ".pdf")
			{
				Where.Text = "DOCX to PDF";
				return;
			}
	
			if (inputExt == ".docx" && (outputExt == ".html" || outputExt == ".htm"))
			{
				Where.Text = "DOCX to HTML";
				return;
			}

			if (inputExt == ".docx" && outputExt == ".txt")
			{
				Where.Text = "DOCX to Text";
				return;
			}
			//DOCX - END

			if ((inputExt == ".mht" || inputExt == ".htm" || inputExt ==".html" ) &&
				outputExt == ".doc")
			{
				Where.Text = "HTML to DOC";
				return;
			}

			if ((inputExt == ".mht" || inputExt == ".htm" || inputExt ==".html" ) &&
				outputExt == ".pdf") 
			{
				Where.Text = "HTML to PDF";
				return;
			}
			if ((inputExt == ".mht" || inputExt == ".htm" || inputExt ==".html" ) &&
				outputExt == ".rtf")
			{
				Where.Text = "HTML to RTF";
				return;
			}
			if ((inputExt == ".mht" || inputExt == ".htm" || inputExt ==".html" ) &&
				outputExt == ".txt")
			{
				Where.Text = "HTML to Text";
				return;
			}
			if (inputExt == ".rtf" && outputExt == ".txt")
			{
				Where.Text = "RTF to Text";
				return;
			}

			if (inputExt == ".rtf" && (outputExt == ".html" || outputExt == ".htm"))
			{
				Where.Text = "RTF to HTML";
				return;
			}
			if (inputExt == ".rtf" && outputExt == ".doc")
			{
				Where.Text = "RTF to DOC";
				return;
			}
			if (inputExt == ".rtf" && outputExt == ".pdf")
			{
				Where.Text = "RTF to PDF";
				return;
			}
			if (inputExt == ".xls" && (outputExt == ".html" || outputExt == ".htm" ))
			{
				Where.Text = "XLS to HTML";
				return;
			}
			if (inputExt == ".xlsx" && outputExt == ".xls" )
			{
				Where.Text = "XLSX to XLS";
				return;
			}
			if (inputExt == ".xls" && outputExt == ".rtf")
			{
				Where.Text = "XLS to RTF";
				return;
			}
			if (inputExt == ".xls" && outputExt == ".pdf")
			{
				Where.Text = "XLS to PDF";
				return;
			}
			if (inputExt == ".xls" && outputExt == ".xml")
			{
				Where.Text = "XLS to XML";
				return;
			}
			if (inputExt == ".xls" && outputExt == ".csv")
			{
				Where.Text = "XLS to CSV";
				return;
			}
			if (inputExt == ".xls" && outputExt == ".txt")
			{
				Where.Text = "XLS to Text";
				return;
			}
			if (inputExt == ".xlsx" && (outputExt == ".html" || outputExt == ".htm" ))
			{
				Where.Text = "XLSX to HTML";
				return;
			}
                        if (inputExt == ".xlsx" && outputExt == ".rtf")
			{
				Where.Text = "XLSX to RTF";
				return;
			}
			if (inputExt == ".xlsx" && outputExt == ".pdf")
			{
				Where.Text = "XLSX to PDF";
				return;
			}
			if (inputExt == ".xlsx" && outputExt == ".xml")
			{
				Where.Text = "XLSX to XML";
				return;
			}
			if (inputExt == ".xlsx" && outputExt == ".csv")
			{
				Where.Text = "XLSX to CSV";
				return;
			}
			if (inputExt == ".xlsx" && outputExt == ".txt")
			{
				Where.Text = "XLSX to Text";
				return;
			}

            // The PDF-input strings are set even when Form1_Load didn't add them to the list.
            // Convert_Click switches on the text, so whatever text is set here is what gets
            // converted.
            if (inputExt == ".pdf" && outputExt == ".docx")
			{
                Where.Text = "PDF to DOCX";
				return;
			}

            if (inputExt == ".pdf" && outputExt == ".doc")
			{
                Where.Text = "PDF to DOC";
				return;
			}
			if (inputExt == ".pdf" && outputExt == ".rtf")
			{
                Where.Text = "PDF to RTF";
				return;
			}
			if (inputExt == ".pdf" && outputExt == ".txt")
			{
                Where.Text = "PDF to Text";
				return;
            }
            

            //PPT - BEGIN
            if (inputExt == ".ppt" && outputExt == ".pdf")
            {
                Where.Text = "PPT to PDF";
                return;
            }

            if (inputExt == ".ppt" && (outputExt == ".html" || outputExt == ".htm"))
            {
                Where.Text = "PPT to HTML";
                return;
            }

            if (inputExt == ".ppt" && outputExt == ".rtf")
            {
                Where.Text = "PPT to RTF";
                return;
            }
            //PPT - END

            //PPTX BEGIN
            if (inputExt == ".pptx" && outputExt == ".pdf")
            {
                Where.Text = "PPTX to PDF";
                return;
            }

            if (inputExt == ".pptx" && (outputExt == ".html" || outputExt == ".htm"))
            {
                Where.Text = "PPTX to HTML";
                return;
            }
            if (inputExt == ".pptx" && outputExt == ".rtf")
            {
                Where.Text = "PPTX to RTF";
                return;
            }
            //PPTX END
        }

private void button2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

private void button3_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http:\\\\www.vendor.example");		
		}

private void textBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter starts the conversion and Escape closes the form.
			if (e.KeyChar == '\r')
			{
				Convert_Click(sender, e);
			}
			if (e.KeyChar == (char)Keys.Escape)
			{
				this.Close();
			}
		}

private void textBox2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter and Escape behave as in the input box.
			if (e.KeyChar == '\r')
			{
				Convert_Click(sender, e);
			}
			if (e.KeyChar == (char)Keys.Escape)
			{
				this.Close();
			}
		}

/// <summary>
/// Copies the controls into the fields and saves them to the registry before anything else, so even
/// a failed run remembers its paths. It then switches on Where.Text. The returned code picks the
/// status text: 0 success, 1 input, 2 output, 3 conversion error. Any other value leaves
/// "Converting ..." showing.
/// </summary>
private void Convert_Click(object sender, System.EventArgs e)
		{
			
            // These flags mark the directions after which u.CloseWord or u.CloseExcel is called.
            // They take effect only when the conversion returned 0.
            bool closeWord = false;
			bool closeExcel = false;
	
			
			int err = 0;

			statusBar1.Text = "Converting ...";
            
			convDirection = Where.Text;
			inputFile = textBox1.Text;
			outputFile= textBox2.Text;
			SaveToReg();

			// Any existing output file is deleted before converting, so a file left from an
			// earlier run is never opened as if it were the new result. One that can't be deleted,
			// say because its viewer still holds it open, means the output can't be created.
			if (System.IO.File.Exists(outputFile))
			{
				try
				{
					System.IO.File.Delete(outputFile);
				}
				catch
				{
					statusBar1.Text = "Can't create output file.";
					return;
				}
			}
			// Matching is an exact, case-sensitive string comparison. The labels must equal the
			// combo items and the strings ChangeDirection sets character for character.
			switch (Where.Text)
			{


				case "DOC to RTF":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.DOC_to_RTF);
					closeWord = true;
					break;

				case "DOC to PDF":
           
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.DOC_to_PDF);
					break;

				case "DOCX to RTF":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.DOCX_to_RTF);
					closeWord = true;
					break;
				case "DOCX to PDF":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.DOCX_to_PDF);
					break;
				case "DOC to HTML":
					err = u.ConvertFile(inputFile, outputFile, UseOffice.eDirection.DOC_to_HTML);
					break;
				case "DOCX to HTML":
					err = u.ConvertFile(inputFile, outputFile, UseOffice.eDirection.DOCX_to_HTML);
					break;
				case "DOCX to Text":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.DOCX_to_TEXT); 
					break;
				case "DOC to Text":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.DOC_to_TEXT);
					break;
					
				case "HTML to DOC":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.HTML_to_DOC);
					closeWord = true;
					break;
				case "HTML to RTF":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.HTML_to_RTF);
					closeWord = true;
					break;
				case "HTML to PDF":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.HTML_to_PDF);
					break;
				
				case "HTML to Text":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.HTML_to_TEXT);
					break;
				
				case "RTF to Text":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.RTF_to_TEXT);
					break;

				case "RTF to PDF":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.RTF_to_PDF);
					break;

				case "RTF to HTML":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.RTF_to_HTML);
					break;
				case "RTF to DOC":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.RTF_to_DOC);
					closeWord = true;
					break;
					
				case "XLS to HTML":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.XLS_to_HTML);
					break;
				case "XLS to XML":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.XLS_to_XML);
					break;
				case "XLS to CSV":
					err = u.ConvertFile(inputFile, outputFile,
						UseOffice.eDirection.XLS_to_CSV);
					closeExcel = true;
					break;
				case "XLS to Text":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.XLS_to_TEXT);
					break;
				case "XLS to RTF":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.XLS_to_RTF);
					closeWord = true;
					break;
				case "XLS to PDF":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.XLS_to_PDF);
					break;
					
				case "XLSX to XLS":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.XLSX_to_XLS);
					closeExcel = true;
					break;
				case "XLSX to HTML":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.XLS_to_HTML);
					break;
				case "XLSX to XML":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.XLS_to_XML);
					break;
				case "XLSX to CSV":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.XLS_to_CSV);
					closeExcel = true;
					break;
				case "XLSX to Text":
					err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.XLS_to_TEXT);
					break;
				case "XLSX to RTF":
					err = u.ConvertFile(inputFile, outputFile,
						UseOffice.eDirection.XLS_to_RTF );
					closeWord = true;
					break;
				case "XLSX to PDF":
					err = u.ConvertFile(inputFile, outputFile,
						UseOffice.eDirection.XLSX_to_PDF );
					break;

                case "PDF to DOCX":
					err = u.ConvertFile(inputFile, outputFile, UseOffice.eDirection.PDF_to_DOCX);
					closeWord = true;
					break;
				case "PDF to DOC":
					err = u.ConvertFile(inputFile, outputFile, UseOffice.eDirection.PDF_to_DOC);
					closeWord = true;
					break;
				case "PDF to RTF":
					err = u.ConvertFile(inputFile, outputFile, UseOffice.eDirection.PDF_to_RTF);
					closeWord = true;
					break;

				case "PDF to Text":
					err = u.ConvertFile(inputFile, outputFile, UseOffice.eDirection.PDF_to_TEXT );
					break;

                //PPT - BEGIN
                case "PPT to PDF":
                    err = u.ConvertFile(inputFile, outputFile,UseOffice.eDirection.PPT_to_PDF);
                    break;

                case "PPT to HTML":
                    err = u.ConvertFile(inputFile, outputFile, UseOffice.eDirection.PPT_to_HTML);
                    break;

                case "PPT to RTF":
                    err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.PPT_to_RTF);
					closeWord = true;
					break;
                //PPT - END

                //PPTX - BEGIN
                case "PPTX to PDF":
                    err = u.ConvertFile(inputFile, outputFile, UseOffice.eDirection.PPT_to_PDF);
                    break;

                case "PPTX to HTML":
                    err = u.ConvertFile(inputFile, outputFile, UseOffice.eDirection.PPT_to_HTML);
                    break;

                case "PPTX to RTF":
                    err = u.ConvertFile(inputFile, outputFile, 
						UseOffice.eDirection.PPT_to_RTF);
					closeWord = true;
					break;
                //PPTX - END
                default:
					// Any direction text without a case lands here as code 3, so it shows
					// "Converting error!" without calling the library.
					err = 3;
					break;
			}
			switch (err)
			{
				case 0:
					statusBar1.Text = "Converting successfully!";
					break;
				case 1:
					statusBar1.Text = "Can't open input file.";
					break;

				case 2:
					statusBar1.Text = "Can't create output file.";
					break;
				case 3:
					statusBar1.Text = "Converting error!";
					break;
			}

			//Show Error message
			if (err == 3)
			{
				// Only an XLS or XLSX to PDF failure brings up a dialog. OK opens a web page
				// through the shell, and Cancel does nothing more.
				if (Where.Text == "XLSX to PDF" || Where.Text == "XLS to PDF")
                {
					DialogResult dr = MessageBox.Show("The UseOffice couldn't convert the file: \r\n \"" + textBox1.Text + "\" to PDF.\r\nTo solve this task, we recommend you to use special library the Excel to PDF .Net!", "Converting error!", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
					if (dr == DialogResult.OK)
					{
						System.Diagnostics.Process.Start("http://www.vendor.example/convert-excel-xls-to-pdf/spreadsheet-xls-excel-to-pdf-export-component-asp.net.php");
					}
                }
			}
			
			if (err == 0)
			{
				// On success the flagged u.CloseWord or u.CloseExcel runs before the output is
				// opened. Process.Start hands the output path to the shell, which opens it with
				// its associated program; any launch error, such as a missing association, is
				// ignored.
				if (closeWord)
				{
					u.CloseWord();
				}
				if (closeExcel)
				{
					u.CloseExcel();
				}
				try
				{
					System.Diagnostics.Process.Start(outputFile);
				}
				catch{}
			}
		}

/// <summary>
/// Browses for the input file. The dialog starts in the folder of the current input text and falls
/// back to "C:\" if that text can't be parsed. FilterIndex 2 selects the second filter, since the
/// index is 1-based, and that filter lists *.pdf only when officeVer is OFFICE2013.
/// </summary>
private void button8_Click(object sender, System.EventArgs e)
		{
			inputFile = textBox1.Text;
			OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
			string initDir = "C:\\";
			try
			{
				initDir = System.IO.Path.GetDirectoryName(inputFile);
			}
			catch{}

			OpenFileDialog1.InitialDirectory = initDir;
			if (officeVer == UseOffice.eOfficeVersion.OFFICE2013)
			{
                OpenFileDialog1.Filter = "(All files)|*.*|(Word, PDF, Excel, PowerPoint, HTML and XML)|*.doc*; *.pdf; *.xls*; *.htm*; *.rtf; *.ppt*; *.xml; *.txt; *.csv;";
			}
			else
			{
                OpenFileDialog1.Filter = "(All files)|*.*|(Word, Excel, PowerPoint, HTML and XML)|*.doc*; *.xls*; *.htm*; *.rtf; *.ppt*; *.xml; *.txt; *.csv;";
			}
			OpenFileDialog1.FilterIndex = 2 ;
			OpenFileDialog1.RestoreDirectory = true ;

			if(OpenFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// Assigning textBox1 raises TextChanged, so ChangeDirection and the font update
				// run here before the output path is derived.
				textBox1.Text = OpenFileDialog1.FileName;			
				inputFile = textBox1.Text;
				
				// If the file name has no directory separator or no dot, Substring throws. The catch then
				// skips setting the output path and the status text, but the Convert button still
				// turns bold.
				int inputPos = textBox1.Text.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
				int inputDot = textBox1.Text.LastIndexOf(".");
				
                try
                {
                    string path = textBox1.Text.Substring(0, inputPos);
                    string file = textBox1.Text.Substring(inputPos, inputDot - inputPos);
			
                    textBox2.Text = path + file;
                    string def = ".rtf";

                    // The target extension is the last word of the direction. For "DOC to Text",
                    // LastIndexOf(' ') is 6 and startStr becomes 7. The word "Text" lowercases to
                    // "text" and maps to ".txt", so "C:\d\a.doc" gives "C:\d\a.txt". That result
                    // replaces the path + file value set just above.
                    int startStr = Where.Text.LastIndexOf(' ');
                    startStr++;
                    def = Where.Text.Substring(startStr, Where.Text.Length - startStr).ToLower();

                    if (def.CompareTo("text") == 0)
                        def = "txt";

                    def = "." + def;

                    textBox2.Text = System.IO.Path.ChangeExtension(textBox1.Text, def);
                    // This runs after both boxes have their new text, so the pictures and
                    // direction reflect the final pair of extensions.
                    ChangeDirection();
                    statusBar1.Text = "Now please select a converting direction.";
                }
				catch {}
                Convert.Font = new Font(this.Font, FontStyle.Bold); 
            }

		
		}

/// <summary>
/// Browses for the output file. The dialog's start folder and file name are split from the current
/// output text. For "a", with no backslash and no dot, outputPos clamps to 0 and outputDot to the
/// length 1, giving folder "" and name "a". A dot that comes before the last backslash is likewise
/// treated as no extension.
/// </summary>
private void button7_Click(object sender, System.EventArgs e)
		{
			outputFile = textBox2.Text;
			statusBar1.Text = "";
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.CreatePrompt = true;
			saveFileDialog1.OverwritePrompt = true;
			
			int outputPos = outputFile.LastIndexOf("\\");
			int outputDot = textBox2.Text.LastIndexOf(".");
			if (outputPos < 0)
				outputPos = 0;
			if (outputDot < outputPos)
				outputDot = textBox2.Text.Length;
			
			string path = textBox2.Text.Substring(0, outputPos);
			string file = textBox2.Text.Substring(outputPos, outputDot - outputPos);
			
			saveFileDialog1.FileName = file;
			saveFileDialog1.InitialDirectory = path;
			saveFileDialog1.DefaultExt = "*";

			string def = ".rtf";
			int startStr = Where.Text.LastIndexOf(' ');
			startStr ++;
			def = Where.Text.Substring(startStr, Where.Text.Length - startStr).ToLower();

			// The filter label is built before "text" becomes "txt". "DOC to Text" gives "TEXT
			// document |*.txt", while "DOCX to PDF" gives "PDF document |*.pdf". Only that one
			// file type is offered.
			string filter = def.ToUpper() + " document |*.";

			if (def.CompareTo("text") == 0)
				def = "txt";

			filter += def;

			saveFileDialog1.Filter = filter;

			// Cancelling keeps the old output text, yet the Convert button still turns bold below.
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				textBox2.Text = saveFileDialog1.FileName;
				
			}
            Convert.Font = new Font(this.Font, FontStyle.Bold); 
        }

private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.vendor.example/order.php#USOFF");		
		}
		
		private void otherProducts_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// ShowDialog is modal, so this form takes no input until the other one closes.
			Form2 form = new Form2();
			form.ShowDialog();
		}

        /// <summary>
        /// Runs when a list item is chosen. It labels the button with the upper-cased last word and
        /// rebuilds the output path from the input path with that extension. "XLS to CSV" with
        /// "C:\d\b.xls" gives "Convert to CSV" and "C:\d\b.csv". For "Text" the label reads
        /// "Convert to TEXT" while the extension becomes ".txt". Any output name typed by hand is
        /// replaced.
        /// </summary>
        private void Where_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string def = ".rtf";
			int startStr = Where.Text.LastIndexOf(' ');
			startStr ++;
			def = Where.Text.Substring(startStr, Where.Text.Length - startStr).ToLower();
			
			Convert.Text = "Convert to " + def.ToUpper();
            Convert.Font = new Font(this.Font, FontStyle.Bold); 

            if (def.CompareTo("text") == 0)
				def = "txt";

			def = "." + def;
            
			textBox2.Text = System.IO.Path.ChangeExtension(textBox1.Text, def);
			statusBar1.Text = String.Format( "To start, click the button \"{0}\".", Convert.Text);
		}

		private void Where_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
				// Marking every character as handled stops keystrokes from typing text into the
				// combo, so its text comes from the list or from code.
				e.Handled = true;
		}

		private void Where_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Only the Up and Down arrow keys get through, so the user can step through the
			// directions with the keyboard.
			if (e.KeyCode != Keys.Down && e.KeyCode != Keys.Up)
				e.Handled = true;
		}
	
/// <summary>
/// Handles TextChanged for both text boxes, so editing either path reruns ChangeDirection. The
/// button font depends only on whether the input path names an existing file, whichever box
/// changed.
/// </summary>
private void textBox1_TextChanged_1(object sender, System.EventArgs e)
		{
			if (System.IO.File.Exists(textBox1.Text) && textBox1.Text.Length >= 1 )
            {
                Convert.Font = new Font(this.Font, FontStyle.Bold); 
            }
			else
            {
                Convert.Font = new Font(this.Font, FontStyle.Regular); 
			}	
			ChangeDirection();
		}
		
private void groupBox2_Enter(object sender, System.EventArgs e)
		{
		
		}

/// <summary>
/// The first hint and the pictures are set before the Init calls. DoEvents runs pending messages so
/// the form paints before those calls start. OfficeVersion is read only after all three Init calls
/// have run.
/// </summary>
private void Form1_Load(object sender, System.EventArgs e)
		{
			statusBar1.Text = "Firstly, please select an input file.";
			ChangeDirection();
			Application.DoEvents();
			
			u.InitWord();
			u.InitExcel();
            u.InitPowerPoint();
			
			officeVer = u.OfficeVersion;

			if (officeVer == UseOffice.eOfficeVersion.OFFICE2013)
			{
                // Only for OFFICE2013 are these four PDF-input items appended to the end of the
                // list. ChangeDirection and Convert_Click already handle the same strings.
                string[] extDOCX2PDF  = {
									  "PDF to DOCX",
									  "PDF to DOC",
										"PDF to RTF",
										"PDF to Text"
				};
				Where.ItemHeight += extDOCX2PDF.Length;
				Where.Items.AddRange(extDOCX2PDF);
			}

		}
	}
}
