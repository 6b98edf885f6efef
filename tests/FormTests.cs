/*
 * Drives the converter window through its private controls, read by name with reflection. It
 * checks what Load puts in the window, the dialog opened by the other-products link, a conversion
 * from each source format, the status text for each failure, direction detection from file
 * extensions, Enter in a path box, and the settings kept for the next start. xUnit makes a new
 * instance for each test, so each test gets its own shown form and temp folder, both removed in
 * Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SautinSoft;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FormTests : IDisposable
{
	private readonly Form1 form;

	private readonly string folder = Path.Combine(Path.GetTempPath(), "FormTests-" + Guid.NewGuid().ToString("N"));

	public FormTests()
	{
		Directory.CreateDirectory(folder);
		// As Main starts it: the constructor, then Load, which runs when the form is first shown.
		form = new Form1();
		form.Show();
	}

	public void Dispose()
	{
		form.Dispose();
		Directory.Delete(folder, true);
	}

	private static T Field<T>(object owner, string name)
	{
		// GetField returns null for a name the form doesn't have, so a wrong name fails here with
		// a NullReferenceException.
		return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
	}

	private static string Sample(string name)
	{
		// Samples are read from a samples folder beside the test assembly.
		return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples", name);
	}

	private string Convert(string input, string output, string direction)
	{
		// Choosing a direction rewrites the output path, and the path pair then gives the same
		// direction back.
		Field<ComboBox>(form, "Where").Text = direction;
		Field<TextBox>(form, "textBox1").Text = input;
		Field<TextBox>(form, "textBox2").Text = output;
		Field<Button>(form, "Convert").PerformClick();
		return Field<StatusBar>(form, "statusBar1").Text;
	}

	[Fact]
	public void LoadFillsTheWindow()
	{
		Assert.Equal("Firstly, please select an input file.", Field<StatusBar>(form, "statusBar1").Text);
		ComboBox where = Field<ComboBox>(form, "Where");
		Assert.Equal(39, where.Items.Count);
		Assert.Equal("PDF to Text", where.Items[38]);
		Assert.Equal(8, Field<ImageList>(form, "imageList1").Images.Count);
	}

	[Fact]
	public void OtherProductsLinkOpensForm2()
	{
		int pictures = -1;
		// A Windows Forms timer ticks on the UI thread's message loop, so it can find the dialog
		// while the handler is still running and close it, which lets the Invoke return; pictures
		// stays -1 if no Form2 ever opens.
		Timer timer = new Timer();
		timer.Interval = 100;
		timer.Tick += delegate
		{
			Form2 dialog = Application.OpenForms.OfType<Form2>().FirstOrDefault();
			if (dialog != null)
			{
				timer.Stop();
				pictures = dialog.Controls.OfType<PictureBox>().Count();
				dialog.Close();
			}
		};
		timer.Start();
		form.GetType().GetMethod("otherProducts_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
		Assert.Equal(8, pictures);
	}

	[Theory]
	[InlineData("sample.docx", "out.txt", "DOCX to Text", "Word sample delta")]
	[InlineData("sample.html", "out.rtf", "HTML to RTF", "HTML sample epsilon")]
	[InlineData("sample.xlsx", "out.xml", "XLSX to XML", "<Data ss:Type=\"Number\">42</Data>")]
	[InlineData("sample.pptx", "out.rtf", "PPTX to RTF", "Slide text gamma")]
	[InlineData("pages.pdf", "out.txt", "PDF to Text", "Page two")]
	public void ConvertsEachSourceFamily(string input, string output, string direction, string expected)
	{
		string outputPath = Path.Combine(folder, output);
		// The status text is checked first, then a phrase from the sample's content is looked for
		// in the output file.
		Assert.Equal("Converting successfully!", Convert(Sample(input), outputPath, direction));
		Assert.Contains(expected, File.ReadAllText(outputPath));
	}

	[Fact]
	public void ReportsErrorCodes()
	{
		// One case for each failure message: a missing input, an output in a folder that doesn't
		// exist, and a direction with an unknown target.
		Assert.Equal("Can't open input file.", Convert(Path.Combine(folder, "missing.doc"), Path.Combine(folder, "out.rtf"), "DOC to RTF"));
		Assert.Equal("Can't create output file.", Convert(Sample("sample.docx"), Path.Combine(folder, "no", "out.rtf"), "DOCX to RTF"));
		Assert.Equal("Converting error!", Convert(Sample("sample.docx"), Path.Combine(folder, "out.xyz"), "DOCX to XYZ"));
	}

	[Fact]
	public void DetectsDirectionFromExtensions()
	{
		TextBox input = Field<TextBox>(form, "textBox1");
		TextBox output = Field<TextBox>(form, "textBox2");
		ComboBox where = Field<ComboBox>(form, "Where");
		input.Text = Sample("pages.pdf");
		output.Text = Path.Combine(folder, "a.txt");
		Assert.Equal("PDF to Text", where.Text);
		input.Text = Sample("sample.xlsx");
		output.Text = Path.Combine(folder, "a.xls");
		Assert.Equal("XLSX to XLS", where.Text);
		input.Text = Sample("sample.docx");
		output.Text = Path.Combine(folder, "a.htm");
		Assert.Equal("DOCX to HTML", where.Text);
		// No pair matches: the direction stays.
		output.Text = Path.Combine(folder, "a.zip");
		Assert.Equal("DOCX to HTML", where.Text);
	}

	[Fact]
	public void EnterInAPathBoxConverts()
	{
		TextBox output = Field<TextBox>(form, "textBox2");
		Field<TextBox>(form, "textBox1").Text = Path.Combine(folder, "missing.doc");
		output.Text = Path.Combine(folder, "out.rtf");
		// OnKeyPress is protected, so it is invoked by reflection to raise KeyPress with Enter
		// ('\r') on the output box; the missing-input message then shows that a conversion ran.
		typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(output, new object[] { new KeyPressEventArgs('\r') });
		Assert.Equal("Can't open input file.", Field<StatusBar>(form, "statusBar1").Text);
	}

	[Fact]
	public void ConvertSavesSettingsForTheNextStart()
	{
		string input = Path.Combine(folder, "saved.rtf");
		string output = Path.Combine(folder, "saved.pdf");
		// saved.rtf doesn't exist, so this conversion fails at the input; the settings are checked
		// all the same.
		Convert(input, output, "RTF to PDF");
		// next is never shown, so its Load doesn't run: the saved paths and direction must already
		// be in place once it is constructed.
		using (Form1 next = new Form1())
		{
			Assert.Equal(input, Field<TextBox>(next, "textBox1").Text);
			Assert.Equal(output, Field<TextBox>(next, "textBox2").Text);
			Assert.Equal("RTF to PDF", Field<ComboBox>(next, "Where").Text);
		}
	}
}
