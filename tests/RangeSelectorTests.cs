/*
 * Sample PDFs are read from a samples folder under the test's base directory. The tests check page
 * counts, the progress callback, and how a Selection string of 1-based ranges becomes 0-based page
 * indices.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Xunit;

public class RangeSelectorTests
{
	private static string Sample(string name)
	{
		return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples", name);
	}

	[Fact]
	public void LoadFileCountsPagesAndReportsProgress()
	{
		RangeSelector selector = new RangeSelector();
		List<string> calls = new List<string>();
		selector.AddProgress(delegate(int count, int index) { calls.Add(count + ":" + index); });
		selector.LoadFile(Sample("pages.pdf"));
		Assert.Equal(3, selector.Count);
		// The callback fires once per page with the total count and the zero-based page index.
		Assert.Equal(new[] { "3:0", "3:1", "3:2" }, calls);
		Assert.Equal(new[] { 0, 1, 2 }, selector.GetSelectedIndices());
		RangeSelector fromBytes = new RangeSelector();
		fromBytes.LoadBytes(File.ReadAllBytes(Sample("pages.pdf")));
		Assert.Equal(3, fromBytes.Count);
	}

	[Fact]
	public void CountsOnePageAndNoneInANonPdf()
	{
		RangeSelector selector = new RangeSelector();
		selector.LoadFile(Sample("one.pdf"));
		Assert.Equal(1, selector.Count);
		// The bytes contain a page marker but are not a PDF, so they count as zero pages.
		selector.LoadBytes(Encoding.ASCII.GetBytes("<< /Type /Page >> is not a PDF"));
		Assert.Equal(0, selector.Count);
	}

	[Fact]
	public void SelectionBranchesWithTheHiddenPatternReadAsEmpty()
	{
		RangeSelector selector = new RangeSelector();
		selector.Count = 4;
		selector.Selection = "";
		// An empty selection selects every page.
		Assert.Equal(new[] { 0, 1, 2, 3 }, selector.GetSelectedIndices());
		selector.Selection = "2-3";
		// The 1-based range "2-3" becomes indices 1 and 2.
		Assert.Equal(new[] { 1, 2 }, selector.GetSelectedIndices());
		// A reversed range selects nothing and keeps the pages around it.
		selector.Selection = "1-1,3-2,4-4";
		Assert.Equal(new[] { 0, 3 }, selector.GetSelectedIndices());
		selector.Selection = "x";
		// An invalid selection fails only when GetSelectedIndices runs, not when Selection is
		// assigned.
		Assert.Throws<FormatException>(() => selector.GetSelectedIndices());
	}
}
