/*
 * Shows a fixed-size window of eight product tiles, each made of a picture, a bold title, a
 * description and three links, all placed and wired in InitializeComponent. Each tile has its own
 * three-element URL array. Every link and picture handler reads one fixed index from that array
 * and passes the string to Process.Start. Index 0 is read by the "Download trial" link, index 1 by
 * "Purchase", and index 2 by both "More ..." and the picture. The form keeps no other state, and
 * handlers need no call order beyond construction.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

namespace SautinSoft
{
	/// <summary>
	/// Summary description for Form2.
	/// </summary>
	public class Form2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each picture box is 116x116 and sits in one of two columns (x 16 or 435) and four rows
		/// (y about 4, 150, 297 or 443). Its Click event goes to a pict..._Click handler that opens
		/// the same page as the tile's "More ..." link.
		/// </summary>
		private System.Windows.Forms.PictureBox pictMeta;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.LinkLabel linkLabel3;
		private System.Windows.Forms.PictureBox pictHtoR;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.LinkLabel linkLabel4;
		private System.Windows.Forms.LinkLabel linkLabel5;
		private System.Windows.Forms.LinkLabel linkLabel6;
		private System.Windows.Forms.PictureBox pictFocus;
		/// <summary>
		/// Label numbers do not follow screen position. label5 titles the pictFocus tile but label6
		/// holds its description. label9 titles pictVision while label11 describes it, and label13
		/// sits under label10 as the Excel tile's description.
		/// </summary>
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.PictureBox pictRtoH;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// Link labels are interleaved between tiles. linkLabel7, 9 and 11 belong to the pictFocus
		/// row, and 8, 10 and 12 to pictRtoH. 13, 17 and 21 belong to pictVision, 14, 18 and 22 to
		/// pictExToP, 15, 19 and 23 to pictUseOff, and 16, 20 and 24 to pictDocument. Within each
		/// set, the numbers run Download, Purchase, More.
		/// </summary>
		private System.Windows.Forms.LinkLabel linkLabel7;
		private System.Windows.Forms.LinkLabel linkLabel8;
		private System.Windows.Forms.LinkLabel linkLabel9;
		private System.Windows.Forms.LinkLabel linkLabel10;
		private System.Windows.Forms.LinkLabel linkLabel11;
		private System.Windows.Forms.LinkLabel linkLabel12;
		private System.Windows.Forms.PictureBox pictVision;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.PictureBox pictExToP;
		private System.Windows.Forms.PictureBox pictUseOff;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.LinkLabel linkLabel13;
		private System.Windows.Forms.LinkLabel linkLabel14;
		private System.Windows.Forms.LinkLabel linkLabel15;
		private System.Windows.Forms.LinkLabel linkLabel17;
		private System.Windows.Forms.LinkLabel linkLabel18;
		private System.Windows.Forms.LinkLabel linkLabel19;
		private System.Windows.Forms.LinkLabel linkLabel21;
		private System.Windows.Forms.LinkLabel linkLabel22;
		private System.Windows.Forms.LinkLabel linkLabel23;
		private System.Windows.Forms.PictureBox pictDocument;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.LinkLabel linkLabel16;
		private System.Windows.Forms.LinkLabel linkLabel20;
		private System.Windows.Forms.LinkLabel linkLabel24;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Every links... array keeps the same three-slot layout: slot 0 is the trial download,
		/// slot 1 is the order page and slot 2 is the product page. Handlers index slots 0 to 2
		/// directly, so every array needs at least three entries or a click throws
		/// IndexOutOfRangeException. Reordering entries changes which link opens which address.
		/// </summary>
		string[] linksPdfMeta = 
			{@"https://www.vendor.example/components/pdf_metamorphosis_net.zip", 
			@"https://www.vendor.example/products/pdf-metamorphosis/order.php", 
			@"https://www.vendor.example/products/pdf-metamorphosis/index.php"};
		string[] linksPdfFocus = 
			{@"https://www.vendor.example/components/pdf_focus_net.zip", 
			 @"https://www.vendor.example/products/pdf-focus/order.php", 
			 @"https://www.vendor.example/products/pdf-focus/index.php"};
		string[] linksPdfVision = 
			{@"https://www.vendor.example/components/pdf_vision_net.zip", 
			 @"https://www.vendor.example/products/pdf-vision/order.php", 
			 @"https://www.vendor.example/products/pdf-vision/index.php"};
		string[] linksExcelToPdf = 
			{@"https://www.vendor.example/components/exceltopdf_net.zip", 
			@"https://www.vendor.example/convert-excel-xls-to-pdf/order-xls-to-pdf-library.php", 
			@"https://www.vendor.example/convert-excel-xls-to-pdf/spreadsheet-xls-excel-to-pdf-export-component-asp.net.php"};
		string[] linksHtmlToRtf = 
			{@"https://www.vendor.example/components/htmltortf_pro_net.zip", 
			@"https://www.vendor.example/products/html-to-rtf/order.php", 
			@"https://www.vendor.example/products/html-to-rtf/index.php"};
		string[] linksRtfToHtml = 
			{@"https://www.vendor.example/components/rtftohtml_dll_net.zip", 
			@"https://vendor.example/convert-rtf-to-html/order.php", 
			@"https://vendor.example/convert-rtf-to-html/rtf-to-html-component-asp.net.php"};
		string[] linksUseOffice = 
			{@"https://www.vendor.example/components/useoffice_net.zip", 
			@"https://vendor.example/products/useoffice/order.php", 
			@"https://vendor.example/products/useoffice/index.php"};
		string[] linksDocument = 
			{@"https://www.vendor.example/components/document_net.zip", 
			 @"https://vendor.example/products/document/order.php", 
			 @"https://vendor.example/products/document/index.php"};	


		/// <summary>
		/// constructor Form2
		/// </summary>
		public Form2()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when disposing is true, which is the explicit
			// Dispose path rather than finalization.
			if( disposing )
			{
				// InitializeComponent never assigns components, so this test skips the call unless
				// other code fills the container.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// This runs on both paths so the base Form can tear down its window and the child
			// controls added to Controls.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
			this.pictMeta = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.linkLabel3 = new System.Windows.Forms.LinkLabel();
			this.pictHtoR = new System.Windows.Forms.PictureBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.linkLabel4 = new System.Windows.Forms.LinkLabel();
			this.linkLabel5 = new System.Windows.Forms.LinkLabel();
			this.linkLabel6 = new System.Windows.Forms.LinkLabel();
			this.pictFocus = new System.Windows.Forms.PictureBox();
			this.label5 = new System.Windows.Forms.Label();
			this.pictRtoH = new System.Windows.Forms.PictureBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.linkLabel7 = new System.Windows.Forms.LinkLabel();
			this.linkLabel8 = new System.Windows.Forms.LinkLabel();
			this.linkLabel9 = new System.Windows.Forms.LinkLabel();
			this.linkLabel10 = new System.Windows.Forms.LinkLabel();
			this.linkLabel11 = new System.Windows.Forms.LinkLabel();
			this.linkLabel12 = new System.Windows.Forms.LinkLabel();
			this.pictVision = new System.Windows.Forms.PictureBox();
			this.label9 = new System.Windows.Forms.Label();
			this.pictExToP = new System.Windows.Forms.PictureBox();
			this.pictUseOff = new System.Windows.Forms.PictureBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.linkLabel13 = new System.Windows.Forms.LinkLabel();
			this.linkLabel14 = new System.Windows.Forms.LinkLabel();
			this.linkLabel15 = new System.Windows.Forms.LinkLabel();
			this.linkLabel17 = new System.Windows.Forms.LinkLabel();
			this.linkLabel18 = new System.Windows.Forms.LinkLabel();
			this.linkLabel19 = new System.Windows.Forms.LinkLabel();
			this.linkLabel21 = new System.Windows.Forms.LinkLabel();
			this.linkLabel22 = new System.Windows.Forms.LinkLabel();
			this.linkLabel23 = new System.Windows.Forms.LinkLabel();
			this.pictDocument = new System.Windows.Forms.PictureBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.linkLabel16 = new System.Windows.Forms.LinkLabel();
			this.linkLabel20 = new System.Windows.Forms.LinkLabel();
			this.linkLabel24 = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.pictMeta)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictHtoR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictFocus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictRtoH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictVision)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictExToP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictUseOff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictDocument)).BeginInit();
			this.SuspendLayout();
			// 
			// pictMeta
			// 
			this.pictMeta.Image = ((System.Drawing.Image)(resources.GetObject("pictMeta.Image")));
			this.pictMeta.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictMeta.InitialImage")));
			this.pictMeta.Location = new System.Drawing.Point(16, 4);
			this.pictMeta.Name = "pictMeta";
			this.pictMeta.Size = new System.Drawing.Size(116, 116);
			this.pictMeta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictMeta.TabIndex = 0;
			this.pictMeta.TabStop = false;
			this.pictMeta.Click += new System.EventHandler(this.pictMeta_Click);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(97)), ((System.Byte)(174)));
			this.label1.Location = new System.Drawing.Point(138, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(236, 22);
			this.label1.TabIndex = 2;
			this.label1.Text = "PDF Metamorphosis .Net";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label2.Location = new System.Drawing.Point(138, 42);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(260, 46);
			this.label2.TabIndex = 3;
			this.label2.Text = "Provides by API to convert Text, HTML, RTF and DOCX into PDF.";
			// 
			// linkLabel1
			// 
			this.linkLabel1.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel1.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel1.LinkColor = System.Drawing.Color.Black;
			this.linkLabel1.Location = new System.Drawing.Point(139, 96);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(100, 24);
			this.linkLabel1.TabIndex = 5;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Download trial";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PdfMeta_D_Click);
			// 
			// linkLabel2
			// 
			this.linkLabel2.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel2.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel2.LinkColor = System.Drawing.Color.Black;
			this.linkLabel2.Location = new System.Drawing.Point(234, 96);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(73, 24);
			this.linkLabel2.TabIndex = 6;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Purchase";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PdfMeta_P_Click);
			// 
			// linkLabel3
			// 
			this.linkLabel3.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel3.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel3.LinkColor = System.Drawing.Color.Black;
			this.linkLabel3.Location = new System.Drawing.Point(308, 96);
			this.linkLabel3.Name = "linkLabel3";
			this.linkLabel3.Size = new System.Drawing.Size(60, 24);
			this.linkLabel3.TabIndex = 7;
			this.linkLabel3.TabStop = true;
			this.linkLabel3.Text = "More ...";
			this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PdfMeta_M_Click);
			// 
			// pictHtoR
			// 
			this.pictHtoR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.pictHtoR.Image = ((System.Drawing.Image)(resources.GetObject("pictHtoR.Image")));
			this.pictHtoR.Location = new System.Drawing.Point(435, 150);
			this.pictHtoR.Name = "pictHtoR";
			this.pictHtoR.Size = new System.Drawing.Size(116, 116);
			this.pictHtoR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictHtoR.TabIndex = 0;
			this.pictHtoR.TabStop = false;
			this.pictHtoR.Click += new System.EventHandler(this.pictHtoR_Click);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(97)), ((System.Byte)(174)));
			this.label3.Location = new System.Drawing.Point(561, 151);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(214, 22);
			this.label3.TabIndex = 2;
			this.label3.Text = "HTML to RTF .Net";
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label4.Location = new System.Drawing.Point(562, 183);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(302, 46);
			this.label4.TabIndex = 3;
			this.label4.Text = "Provides by API to convert HTML documents to RTF, DOCX and Text format.";
			// 
			// linkLabel4
			// 
			this.linkLabel4.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel4.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel4.LinkColor = System.Drawing.Color.Black;
			this.linkLabel4.Location = new System.Drawing.Point(565, 242);
			this.linkLabel4.Name = "linkLabel4";
			this.linkLabel4.Size = new System.Drawing.Size(100, 24);
			this.linkLabel4.TabIndex = 5;
			this.linkLabel4.TabStop = true;
			this.linkLabel4.Text = "Download trial";
			this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HtmlToRtf_D_Click);
			// 
			// linkLabel5
			// 
			this.linkLabel5.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel5.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel5.LinkColor = System.Drawing.Color.Black;
			this.linkLabel5.Location = new System.Drawing.Point(660, 242);
			this.linkLabel5.Name = "linkLabel5";
			this.linkLabel5.Size = new System.Drawing.Size(72, 24);
			this.linkLabel5.TabIndex = 6;
			this.linkLabel5.TabStop = true;
			this.linkLabel5.Text = "Purchase";
			this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HtmlToRtf_P_Click);
			// 
			// linkLabel6
			// 
			this.linkLabel6.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel6.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel6.LinkColor = System.Drawing.Color.Black;
			this.linkLabel6.Location = new System.Drawing.Point(733, 242);
			this.linkLabel6.Name = "linkLabel6";
			this.linkLabel6.Size = new System.Drawing.Size(60, 24);
			this.linkLabel6.TabIndex = 7;
			this.linkLabel6.TabStop = true;
			this.linkLabel6.Text = "More ...";
			this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HtmlToRtf_M_Click);
			// 
			// pictFocus
			// 
			this.pictFocus.Image = ((System.Drawing.Image)(resources.GetObject("pictFocus.Image")));
			this.pictFocus.Location = new System.Drawing.Point(16, 150);
			this.pictFocus.Name = "pictFocus";
			this.pictFocus.Size = new System.Drawing.Size(116, 116);
			this.pictFocus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictFocus.TabIndex = 0;
			this.pictFocus.TabStop = false;
			this.pictFocus.Click += new System.EventHandler(this.pictFocus_Click);
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(97)), ((System.Byte)(174)));
			this.label5.Location = new System.Drawing.Point(138, 150);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(184, 23);
			this.label5.TabIndex = 2;
			this.label5.Text = "PDF Focus .Net";
			// 
			// pictRtoH
			// 
			this.pictRtoH.Image = ((System.Drawing.Image)(resources.GetObject("pictRtoH.Image")));
			this.pictRtoH.Location = new System.Drawing.Point(435, 297);
			this.pictRtoH.Name = "pictRtoH";
			this.pictRtoH.Size = new System.Drawing.Size(116, 116);
			this.pictRtoH.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictRtoH.TabIndex = 0;
			this.pictRtoH.TabStop = false;
			this.pictRtoH.Click += new System.EventHandler(this.pictRtoH_Click);
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label6.Location = new System.Drawing.Point(138, 183);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(267, 56);
			this.label6.TabIndex = 3;
			this.label6.Text = "Provides by API to convert PDF documents to DOCX, RTF, Text, HTML, XML, Excel and" +
				" Images.";
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(97)), ((System.Byte)(174)));
			this.label7.Location = new System.Drawing.Point(563, 298);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(184, 23);
			this.label7.TabIndex = 2;
			this.label7.Text = "RTF to HTML .Net";
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label8.Location = new System.Drawing.Point(565, 333);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(302, 47);
			this.label8.TabIndex = 3;
			this.label8.Text = "Provides by API to convert Text, RTF and DOCX to HTML 3.2, 4.01 and HTML5 with CS" +
				"S, XHTML.";
			// 
			// linkLabel7
			// 
			this.linkLabel7.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel7.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel7.LinkColor = System.Drawing.Color.Black;
			this.linkLabel7.Location = new System.Drawing.Point(139, 243);
			this.linkLabel7.Name = "linkLabel7";
			this.linkLabel7.Size = new System.Drawing.Size(100, 23);
			this.linkLabel7.TabIndex = 5;
			this.linkLabel7.TabStop = true;
			this.linkLabel7.Text = "Download trial";
			this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PdfFocus_D_Click);
			// 
			// linkLabel8
			// 
			this.linkLabel8.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel8.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel8.LinkColor = System.Drawing.Color.Black;
			this.linkLabel8.Location = new System.Drawing.Point(565, 389);
			this.linkLabel8.Name = "linkLabel8";
			this.linkLabel8.Size = new System.Drawing.Size(100, 23);
			this.linkLabel8.TabIndex = 5;
			this.linkLabel8.TabStop = true;
			this.linkLabel8.Text = "Download trial";
			this.linkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RtfToHtml_D_Click);
			// 
			// linkLabel9
			// 
			this.linkLabel9.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel9.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel9.LinkColor = System.Drawing.Color.Black;
			this.linkLabel9.Location = new System.Drawing.Point(234, 243);
			this.linkLabel9.Name = "linkLabel9";
			this.linkLabel9.Size = new System.Drawing.Size(73, 23);
			this.linkLabel9.TabIndex = 6;
			this.linkLabel9.TabStop = true;
			this.linkLabel9.Text = "Purchase";
			this.linkLabel9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PdfFocus_P_Click);
			// 
			// linkLabel10
			// 
			this.linkLabel10.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel10.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel10.LinkColor = System.Drawing.Color.Black;
			this.linkLabel10.Location = new System.Drawing.Point(660, 389);
			this.linkLabel10.Name = "linkLabel10";
			this.linkLabel10.Size = new System.Drawing.Size(72, 23);
			this.linkLabel10.TabIndex = 6;
			this.linkLabel10.TabStop = true;
			this.linkLabel10.Text = "Purchase";
			this.linkLabel10.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RtfToHtml_P_Click);
			// 
			// linkLabel11
			// 
			this.linkLabel11.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel11.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel11.LinkColor = System.Drawing.Color.Black;
			this.linkLabel11.Location = new System.Drawing.Point(308, 243);
			this.linkLabel11.Name = "linkLabel11";
			this.linkLabel11.Size = new System.Drawing.Size(60, 23);
			this.linkLabel11.TabIndex = 7;
			this.linkLabel11.TabStop = true;
			this.linkLabel11.Text = "More ...";
			this.linkLabel11.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PdfFocus_M_Click);
			// 
			// linkLabel12
			// 
			this.linkLabel12.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel12.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel12.LinkColor = System.Drawing.Color.Black;
			this.linkLabel12.Location = new System.Drawing.Point(733, 389);
			this.linkLabel12.Name = "linkLabel12";
			this.linkLabel12.Size = new System.Drawing.Size(60, 23);
			this.linkLabel12.TabIndex = 7;
			this.linkLabel12.TabStop = true;
			this.linkLabel12.Text = "More ...";
			this.linkLabel12.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RtfToHtml_M_Click);
			// 
			// pictVision
			// 
			this.pictVision.Image = ((System.Drawing.Image)(resources.GetObject("pictVision.Image")));
			this.pictVision.Location = new System.Drawing.Point(16, 298);
			this.pictVision.Name = "pictVision";
			this.pictVision.Size = new System.Drawing.Size(116, 116);
			this.pictVision.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictVision.TabIndex = 0;
			this.pictVision.TabStop = false;
			this.pictVision.Click += new System.EventHandler(this.pictVision_Click);
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(97)), ((System.Byte)(174)));
			this.label9.Location = new System.Drawing.Point(137, 298);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(184, 22);
			this.label9.TabIndex = 2;
			this.label9.Text = "PDF Vision .Net";
			// 
			// pictExToP
			// 
			this.pictExToP.Image = ((System.Drawing.Image)(resources.GetObject("pictExToP.Image")));
			this.pictExToP.Location = new System.Drawing.Point(16, 443);
			this.pictExToP.Name = "pictExToP";
			this.pictExToP.Size = new System.Drawing.Size(116, 116);
			this.pictExToP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictExToP.TabIndex = 0;
			this.pictExToP.TabStop = false;
			this.pictExToP.Click += new System.EventHandler(this.pictExToP_Click);
			// 
			// pictUseOff
			// 
			this.pictUseOff.Image = ((System.Drawing.Image)(resources.GetObject("pictUseOff.Image")));
			this.pictUseOff.Location = new System.Drawing.Point(435, 443);
			this.pictUseOff.Name = "pictUseOff";
			this.pictUseOff.Size = new System.Drawing.Size(116, 116);
			this.pictUseOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictUseOff.TabIndex = 0;
			this.pictUseOff.TabStop = false;
			this.pictUseOff.Click += new System.EventHandler(this.pictUseOff_Click);
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(97)), ((System.Byte)(174)));
			this.label10.Location = new System.Drawing.Point(138, 443);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(184, 23);
			this.label10.TabIndex = 2;
			this.label10.Text = "Excel to PDF .Net";
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label11.Location = new System.Drawing.Point(139, 333);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(267, 56);
			this.label11.TabIndex = 3;
			this.label11.Text = "Provides by API to convert ASP, HTML, Images (Multipage TIFF, PNG, Jpeg) to PDF " +
				"documents.";
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label12.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(97)), ((System.Byte)(174)));
			this.label12.Location = new System.Drawing.Point(564, 444);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(184, 22);
			this.label12.TabIndex = 2;
			this.label12.Text = "UseOffice .Net";
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label13.Location = new System.Drawing.Point(139, 477);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(275, 47);
			this.label13.TabIndex = 3;
			this.label13.Text = "Provides by API to convert Excel (.xls, .xlsx) workbooks to PDF, RTF and DOCX.";
			// 
			// label14
			// 
			this.label14.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label14.Location = new System.Drawing.Point(565, 477);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(318, 56);
			this.label14.TabIndex = 3;
			this.label14.Text = "Provides by API to convert between DOC, DOCX, XLS, RTF, PPT, HTML and PDF docum" +
				"ents. Requires MS Office installed.";
			// 
			// linkLabel13
			// 
			this.linkLabel13.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel13.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel13.LinkColor = System.Drawing.Color.Black;
			this.linkLabel13.Location = new System.Drawing.Point(138, 389);
			this.linkLabel13.Name = "linkLabel13";
			this.linkLabel13.Size = new System.Drawing.Size(100, 24);
			this.linkLabel13.TabIndex = 5;
			this.linkLabel13.TabStop = true;
			this.linkLabel13.Text = "Download trial";
			this.linkLabel13.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PdfVision_D_Click);
			// 
			// linkLabel14
			// 
			this.linkLabel14.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel14.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel14.LinkColor = System.Drawing.Color.Black;
			this.linkLabel14.Location = new System.Drawing.Point(139, 536);
			this.linkLabel14.Name = "linkLabel14";
			this.linkLabel14.Size = new System.Drawing.Size(100, 23);
			this.linkLabel14.TabIndex = 5;
			this.linkLabel14.TabStop = true;
			this.linkLabel14.Text = "Download trial";
			this.linkLabel14.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ExcelToPdf_D_Click);
			// 
			// linkLabel15
			// 
			this.linkLabel15.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel15.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel15.LinkColor = System.Drawing.Color.Black;
			this.linkLabel15.Location = new System.Drawing.Point(565, 536);
			this.linkLabel15.Name = "linkLabel15";
			this.linkLabel15.Size = new System.Drawing.Size(100, 24);
			this.linkLabel15.TabIndex = 5;
			this.linkLabel15.TabStop = true;
			this.linkLabel15.Text = "Download trial";
			this.linkLabel15.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UseOffice_D_Click);
			// 
			// linkLabel17
			// 
			this.linkLabel17.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel17.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel17.LinkColor = System.Drawing.Color.Black;
			this.linkLabel17.Location = new System.Drawing.Point(233, 389);
			this.linkLabel17.Name = "linkLabel17";
			this.linkLabel17.Size = new System.Drawing.Size(73, 24);
			this.linkLabel17.TabIndex = 6;
			this.linkLabel17.TabStop = true;
			this.linkLabel17.Text = "Purchase";
			this.linkLabel17.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PdfVision_P_Click);
			// 
			// linkLabel18
			// 
			this.linkLabel18.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel18.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel18.LinkColor = System.Drawing.Color.Black;
			this.linkLabel18.Location = new System.Drawing.Point(234, 536);
			this.linkLabel18.Name = "linkLabel18";
			this.linkLabel18.Size = new System.Drawing.Size(73, 23);
			this.linkLabel18.TabIndex = 6;
			this.linkLabel18.TabStop = true;
			this.linkLabel18.Text = "Purchase";
			this.linkLabel18.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ExcelToPdf_P_Click);
			// 
			// linkLabel19
			// 
			this.linkLabel19.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel19.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel19.LinkColor = System.Drawing.Color.Black;
			this.linkLabel19.Location = new System.Drawing.Point(660, 536);
			this.linkLabel19.Name = "linkLabel19";
			this.linkLabel19.Size = new System.Drawing.Size(72, 24);
			this.linkLabel19.TabIndex = 6;
			this.linkLabel19.TabStop = true;
			this.linkLabel19.Text = "Purchase";
			this.linkLabel19.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UseOffice_P_Click);
			// 
			// linkLabel21
			// 
			this.linkLabel21.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel21.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel21.LinkColor = System.Drawing.Color.Black;
			this.linkLabel21.Location = new System.Drawing.Point(307, 389);
			this.linkLabel21.Name = "linkLabel21";
			this.linkLabel21.Size = new System.Drawing.Size(60, 24);
			this.linkLabel21.TabIndex = 7;
			this.linkLabel21.TabStop = true;
			this.linkLabel21.Text = "More ...";
			this.linkLabel21.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PdfVision_M_Click);
			// 
			// linkLabel22
			// 
			this.linkLabel22.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel22.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel22.LinkColor = System.Drawing.Color.Black;
			this.linkLabel22.Location = new System.Drawing.Point(308, 536);
			this.linkLabel22.Name = "linkLabel22";
			this.linkLabel22.Size = new System.Drawing.Size(60, 23);
			this.linkLabel22.TabIndex = 7;
			this.linkLabel22.TabStop = true;
			this.linkLabel22.Text = "More ...";
			this.linkLabel22.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ExcelToPdf_M_Click);
			// 
			// linkLabel23
			// 
			this.linkLabel23.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel23.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel23.LinkColor = System.Drawing.Color.Black;
			this.linkLabel23.Location = new System.Drawing.Point(733, 536);
			this.linkLabel23.Name = "linkLabel23";
			this.linkLabel23.Size = new System.Drawing.Size(60, 24);
			this.linkLabel23.TabIndex = 7;
			this.linkLabel23.TabStop = true;
			this.linkLabel23.Text = "More ...";
			this.linkLabel23.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UseOffice_M_Click);
			// 
			// pictDocument
			// 
			this.pictDocument.Image = ((System.Drawing.Image)(resources.GetObject("pictDocument.Image")));
			this.pictDocument.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictDocument.InitialImage")));
			this.pictDocument.Location = new System.Drawing.Point(435, 4);
			this.pictDocument.Name = "pictDocument";
			this.pictDocument.Size = new System.Drawing.Size(116, 116);
			this.pictDocument.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictDocument.TabIndex = 0;
			this.pictDocument.TabStop = false;
			this.pictDocument.Click += new System.EventHandler(this.pictDocument_Click);
			// 
			// label15
			// 
			this.label15.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label15.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(97)), ((System.Byte)(174)));
			this.label15.Location = new System.Drawing.Point(561, 9);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(236, 22);
			this.label15.TabIndex = 2;
			this.label15.Text = "Document .Net";
			// 
			// label16
			// 
			this.label16.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label16.Location = new System.Drawing.Point(562, 34);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(278, 54);
			this.label16.TabIndex = 3;
			this.label16.Text = "Provides by API to Create, Load, Modify, Convert, Merge, Sign Digitally, Find an" +
				"d Replace, Reporting, Rasterize documents.";
			// 
			// linkLabel16
			// 
			this.linkLabel16.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel16.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel16.LinkColor = System.Drawing.Color.Black;
			this.linkLabel16.Location = new System.Drawing.Point(564, 96);
			this.linkLabel16.Name = "linkLabel16";
			this.linkLabel16.Size = new System.Drawing.Size(100, 24);
			this.linkLabel16.TabIndex = 5;
			this.linkLabel16.TabStop = true;
			this.linkLabel16.Text = "Download trial";
			this.linkLabel16.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Document_D_Click);
			// 
			// linkLabel20
			// 
			this.linkLabel20.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel20.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel20.LinkColor = System.Drawing.Color.Black;
			this.linkLabel20.Location = new System.Drawing.Point(659, 96);
			this.linkLabel20.Name = "linkLabel20";
			this.linkLabel20.Size = new System.Drawing.Size(73, 24);
			this.linkLabel20.TabIndex = 6;
			this.linkLabel20.TabStop = true;
			this.linkLabel20.Text = "Purchase";
			this.linkLabel20.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Document_P_Click);
			// 
			// linkLabel24
			// 
			this.linkLabel24.ActiveLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel24.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabel24.LinkColor = System.Drawing.Color.Black;
			this.linkLabel24.Location = new System.Drawing.Point(733, 96);
			this.linkLabel24.Name = "linkLabel24";
			this.linkLabel24.Size = new System.Drawing.Size(60, 24);
			this.linkLabel24.TabIndex = 7;
			this.linkLabel24.TabStop = true;
			this.linkLabel24.Text = "More ...";
			this.linkLabel24.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Document_M_Click);
			// 
			// Form2
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(895, 583);
			this.Controls.Add(this.linkLabel12);
			this.Controls.Add(this.linkLabel23);
			this.Controls.Add(this.linkLabel6);
			this.Controls.Add(this.linkLabel22);
			this.Controls.Add(this.linkLabel11);
			this.Controls.Add(this.linkLabel21);
			this.Controls.Add(this.linkLabel24);
			this.Controls.Add(this.linkLabel3);
			this.Controls.Add(this.linkLabel10);
			this.Controls.Add(this.linkLabel19);
			this.Controls.Add(this.linkLabel5);
			this.Controls.Add(this.linkLabel18);
			this.Controls.Add(this.linkLabel9);
			this.Controls.Add(this.linkLabel17);
			this.Controls.Add(this.linkLabel20);
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.linkLabel8);
			this.Controls.Add(this.linkLabel15);
			this.Controls.Add(this.linkLabel4);
			this.Controls.Add(this.linkLabel14);
			this.Controls.Add(this.linkLabel7);
			this.Controls.Add(this.linkLabel13);
			this.Controls.Add(this.linkLabel16);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.pictRtoH);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.pictUseOff);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.pictExToP);
			this.Controls.Add(this.pictHtoR);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.pictFocus);
			this.Controls.Add(this.pictVision);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.pictDocument);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictMeta);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SautinSoft .Net components - All of our products are entirely written in C#.";
			((System.ComponentModel.ISupportInitialize)(this.pictMeta)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictHtoR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictFocus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictRtoH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictVision)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictExToP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictUseOff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictDocument)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Handlers follow one pattern: read a fixed slot of the tile's array and hand the string
		/// to Process.Start. No exception is caught, so a launch failure leaves the handler and
		/// reaches the Windows Forms event loop.
		/// </summary>
		private void Document_D_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksDocument[0]);
		}

		private void Document_P_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksDocument[1]);		
		}

		private void Document_M_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksDocument[2]);		
		}

		/// <summary>
		/// Wired to linkLabel1, the "Download trial" link of the tile at the top-left.
		/// </summary>
		private void PdfMeta_D_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksPdfMeta[0]);
		}

		private void PdfMeta_P_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksPdfMeta[1]);		
		}

		private void PdfMeta_M_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksPdfMeta[2]);		
		}

		/// <summary>
		/// Wired to linkLabel7. Slot 0 here is the tile's download address, as in every _D_
		/// handler.
		/// </summary>
		private void PdfFocus_D_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksPdfFocus[0]);		
		}

		private void PdfFocus_P_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksPdfFocus[1]);		
		}

		private void PdfFocus_M_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksPdfFocus[2]);		
		}

		/// <summary>
		/// Wired to linkLabel13, the download link under label9.
		/// </summary>
		private void PdfVision_D_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksPdfVision[0]);		
		}

		private void PdfVision_P_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksPdfVision[1]);		
		}

		private void PdfVision_M_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksPdfVision[2]);		
		}

		/// <summary>
		/// Wired to linkLabel14, the download link of the bottom-left tile.
		/// </summary>
		private void ExcelToPdf_D_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksExcelToPdf[0]);		
		}

		private void ExcelToPdf_P_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksExcelToPdf[1]);		
		}

		private void ExcelToPdf_M_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksExcelToPdf[2]);		
		}

		/// <summary>
		/// Wired to linkLabel4 in the right column, second row.
		/// </summary>
		private void HtmlToRtf_D_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksHtmlToRtf[0]);		
		}

		private void HtmlToRtf_P_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksHtmlToRtf[1]);		
		}

		private void HtmlToRtf_M_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksHtmlToRtf[2]);		
		}

		/// <summary>
		/// Wired to linkLabel8, the first link under label8.
		/// </summary>
		private void RtfToHtml_D_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksRtfToHtml[0]);		
		}

		private void RtfToHtml_P_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksRtfToHtml[1]);		
		}

		private void RtfToHtml_M_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksRtfToHtml[2]);		
		}

		/// <summary>
		/// Wired to linkLabel15, the download link of the bottom-right tile.
		/// </summary>
		private void UseOffice_D_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksUseOffice[0]);		
		}

		private void UseOffice_P_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksUseOffice[1]);		
		}

		private void UseOffice_M_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(linksUseOffice[2]);		
		}

		/// <summary>
		/// Picture clicks use slot 2, so clicking pictMeta opens the same page as linkLabel3 "More
		/// ...". Changing one target without the other makes them diverge.
		/// </summary>
		private void pictMeta_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start(linksPdfMeta[2]);		
		}

		private void pictFocus_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start(linksPdfFocus[2]);		
		}

		private void pictVision_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start(linksPdfVision[2]);		
		}

		private void pictExToP_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start(linksExcelToPdf[2]);		
		}

		/// <summary>
		/// pictDocument and linkLabel24 both resolve to linksDocument[2].
		/// </summary>
		private void pictDocument_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start(linksDocument[2]);		
		}

		private void pictHtoR_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start(linksHtmlToRtf[2]);		
		}

		private void pictRtoH_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start(linksRtfToHtml[2]);		
		}

		private void pictUseOff_Click(object sender, System.EventArgs e)
		{
			// Last picture handler. It matches linkLabel23, so both entry points of the
			// bottom-right tile read linksUseOffice[2].
			System.Diagnostics.Process.Start(linksUseOffice[2]);		
		}


    }
}
