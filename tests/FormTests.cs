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

	public FormTests()
	{
		// As Main starts it: the constructor, then Load, which runs when the form is first shown.
		form = new Form1();
		form.Show();
	}

	public void Dispose()
	{
		form.Dispose();
	}

	private static T Field<T>(object owner, string name)
	{
		return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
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
}
