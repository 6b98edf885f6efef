// Stand-in for the outside conversion library whose class Form1 creates; it drives an office suite,
// which these machines don't have. It hands each conversion on to LibreOffice, started headless
// for each call with a time limit, and to poppler's pdftotext for PDF to text.
using System;
using System.Diagnostics;
using System.IO;

namespace SautinSoft
{
	public class UseOffice
	{
		public enum eOfficeVersion
		{
			UNKNOWN,
			OFFICE2013
		}

		public enum eDirection
		{
			DOC_to_RTF, DOC_to_PDF, DOC_to_HTML, DOC_to_TEXT,
			DOCX_to_RTF, DOCX_to_PDF, DOCX_to_HTML, DOCX_to_TEXT,
			HTML_to_DOC, HTML_to_RTF, HTML_to_PDF, HTML_to_TEXT,
			RTF_to_TEXT, RTF_to_PDF, RTF_to_HTML, RTF_to_DOC,
			XLS_to_HTML, XLS_to_XML, XLS_to_CSV, XLS_to_TEXT, XLS_to_RTF, XLS_to_PDF,
			XLSX_to_XLS, XLSX_to_PDF,
			PDF_to_DOCX, PDF_to_DOC, PDF_to_RTF, PDF_to_TEXT,
			PPT_to_PDF, PPT_to_HTML, PPT_to_RTF
		}

		private const int TimeLimit = 120000;

		private const string WriterHtml = "HTML (StarWriter)";

		private const string Csv = "Text - txt - csv (StarCalc):44,34,76";

		private string office;

		// The suite's own user profile, so that a suite the user has open is not disturbed. Init
		// takes it and Close releases it.
		private string profile;

		public eOfficeVersion OfficeVersion
		{
			get { return office != null ? eOfficeVersion.OFFICE2013 : eOfficeVersion.UNKNOWN; }
		}

		public void InitWord()
		{
			Init();
		}

		public void InitExcel()
		{
			Init();
		}

		public void InitPowerPoint()
		{
			Init();
		}

		public void CloseWord()
		{
			Close();
		}

		public void CloseExcel()
		{
			Close();
		}

		public void CloseOffice()
		{
			Close();
		}

		/// <summary>
		/// Returns 0 when done, 1 when the input can't be opened, 2 when the output can't be created
		/// and 3 when the conversion failed.
		/// </summary>
		public int ConvertFile(string inputFile, string outputFile, eDirection direction)
		{
			try
			{
				File.OpenRead(inputFile).Close();
			}
			catch
			{
				return 1;
			}
			try
			{
				File.Create(outputFile).Close();
			}
			catch
			{
				return 2;
			}
			Init();
			string work = Path.Combine(Path.GetTempPath(), "UseOffice-" + Guid.NewGuid().ToString("N"));
			try
			{
				string result = Convert(inputFile, work, direction);
				if (result != null)
				{
					File.Copy(result, outputFile, true);
					return 0;
				}
			}
			catch
			{
			}
			finally
			{
				if (Directory.Exists(work))
				{
					Directory.Delete(work, true);
				}
			}
			File.Delete(outputFile);
			return 3;
		}

		/// <summary>
		/// Runs the direction's steps, pairs of input filter (empty for the suite's own choice) and
		/// output filter, each writing into a folder of its own under work, and returns the last
		/// step's file, or null. A step after the first reads the file of the step before it: that
		/// is how a format without a direct filter is reached.
		/// </summary>
		private string Convert(string inputFile, string work, eDirection direction)
		{
			string name = direction.ToString();
			string source = name.Substring(0, name.IndexOf('_'));
			string target = name.Substring(name.LastIndexOf('_') + 1);
			string current = inputFile;
			if (source == "PDF" && target == "TEXT")
			{
				// LibreOffice reads a PDF's text into frames that its text export leaves out.
				Directory.CreateDirectory(work);
				current = Path.Combine(work, Path.GetFileNameWithoutExtension(inputFile) + ".txt");
				return Run("pdftotext", "-enc UTF-8 " + Quote(inputFile) + " " + Quote(current)) ? Existing(current) : null;
			}
			string[] steps;
			if (source == "PDF")
			{
				steps = new string[] { "writer_pdf_import", WriterFilter(target) };
			}
			else if (source == "XLS" || source == "XLSX")
			{
				steps = CalcSteps(target);
			}
			else if (source == "PPT")
			{
				steps = ImpressSteps(target);
			}
			else
			{
				steps = new string[] { source == "HTML" ? WriterHtml : "", WriterFilter(target) };
			}
			for (int i = 0; i < steps.Length; i += 2)
			{
				string outDir = Path.Combine(work, (i / 2).ToString());
				string convertTo = steps[i + 1];
				string arguments = Quote("-env:UserInstallation=" + new Uri(profile).AbsoluteUri) + " --headless --norestore";
				if (steps[i].Length > 0)
				{
					arguments += " " + Quote("--infilter=" + steps[i]);
				}
				arguments += " --convert-to " + Quote(convertTo) + " --outdir " + Quote(outDir) + " " + Quote(current);
				if (office == null || !Run(office, arguments))
				{
					return null;
				}
				current = Existing(Path.Combine(outDir, Path.GetFileNameWithoutExtension(current) + "." + convertTo.Substring(0, convertTo.IndexOf(':'))));
				if (current == null)
				{
					return null;
				}
			}
			return current;
		}

		private static string[] CalcSteps(string target)
		{
			switch (target)
			{
				case "HTML":
					return new string[] { "", "html:HTML (StarCalc)" };
				case "PDF":
					return new string[] { "", "pdf:calc_pdf_Export" };
				case "CSV":
					return new string[] { "", "csv:" + Csv };
				case "TEXT":
					return new string[] { "", "txt:Text - txt - csv (StarCalc):9,34,76" };
				case "XLS":
					return new string[] { "", "xls:MS Excel 97" };
				case "XML":
					// The XML export stops on sheets read from XLS, so the cells go through CSV.
					return new string[] { "", "csv:" + Csv, Csv, "xml:MS Excel 2003 XML" };
				default:
					return new string[] { "", "html:HTML (StarCalc)", WriterHtml, WriterFilter("RTF") };
			}
		}

		private static string[] ImpressSteps(string target)
		{
			switch (target)
			{
				case "PDF":
					return new string[] { "", "pdf:impress_pdf_Export" };
				case "HTML":
					return new string[] { "", "html:impress_html_Export" };
				default:
					return new string[] { "", "html:impress_html_Export", WriterHtml, WriterFilter("RTF") };
			}
		}

		private static string WriterFilter(string target)
		{
			switch (target)
			{
				case "RTF":
					return "rtf:Rich Text Format";
				case "PDF":
					return "pdf:writer_pdf_Export";
				case "HTML":
					return "html:" + WriterHtml;
				case "TEXT":
					return "txt:Text (encoded):UTF8";
				case "DOC":
					return "doc:MS Word 97";
				default:
					return "docx:MS Word 2007 XML";
			}
		}

		private void Init()
		{
			if (office == null)
			{
				foreach (string dir in (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator))
				{
					if (dir.Length > 0 && File.Exists(Path.Combine(dir, "soffice")))
					{
						office = Path.Combine(dir, "soffice");
						break;
					}
				}
			}
			if (profile == null)
			{
				profile = Path.Combine(Path.GetTempPath(), "UseOffice-profile-" + Guid.NewGuid().ToString("N"));
			}
		}

		private void Close()
		{
			if (profile != null && Directory.Exists(profile))
			{
				Directory.Delete(profile, true);
			}
			profile = null;
		}

		private static bool Run(string program, string arguments)
		{
			ProcessStartInfo info = new ProcessStartInfo(program, arguments);
			info.UseShellExecute = false;
			info.CreateNoWindow = true;
			try
			{
				using (Process process = Process.Start(info))
				{
					if (!process.WaitForExit(TimeLimit))
					{
						process.Kill();
						return false;
					}
					return process.ExitCode == 0;
				}
			}
			catch
			{
				return false;
			}
		}

		private static string Existing(string path)
		{
			return File.Exists(path) ? path : null;
		}

		private static string Quote(string text)
		{
			return "\"" + text + "\"";
		}
	}
}
