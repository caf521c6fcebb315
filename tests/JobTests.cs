/*
 * Drives the example host through its one-line commands and checks, with xUnit, the text it writes
 * back, and in places the screens' controls or the last service output. Each test gets a fresh
 * Host and StringWriter. Run returns only what its own lines produced, while host state carries
 * over between calls within one test. The assembly attribute makes the tests run one at a time.
 */
using System.IO;
using System.Linq;
using galnelor.example;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace galnelor.tests
{
	/// <summary>One test a job, each through the example host as the program runs it.</summary>
	public class JobTests
	{
		/// <summary>
		/// Screen codes used as the second word of most command lines; "#n" after one names a
		/// numbered copy.
		/// </summary>
		internal const string Invoice = "ims_rm_ici_ui", Help = "inter_help_doc";
		private readonly StringWriter m_oOut = new StringWriter();
		internal readonly Host Host;

		/// <summary>
		/// xUnit builds a new instance for each test, so every test starts with its own host and
		/// empty output.
		/// </summary>
		public JobTests()
		{
			Host = new Host(m_oOut);
		}

		/// <summary>Runs the request lines and returns what the host answered to them.</summary>
		internal string Run(params string[] lines)
		{
			// Only the output is cleared, not the host, so a post in one call shows in a later
			// open.
			m_oOut.GetStringBuilder().Clear();
			foreach (string sLine in lines)
				Host.Run(sLine);
			return m_oOut.ToString();
		}

		/// <summary>
		/// Drops carriage returns so either line ending splits alike. Used where a whole line must
		/// match, since "result: True, url: " would also match inside a line that has a URL.
		/// </summary>
		internal static string[] Lines(string sOut)
		{
			return sOut.Replace("\r", "").Split('\n');
		}

		internal static string Post(string sControls)
		{
			return "<s fc=\"f\" ihsp=\"0\" ivsp=\"0\"><cs>" + sControls + "</cs></s>";
		}

		/// <summary>
		/// The view is named like the control, and the same string serves both to post and to
		/// search the output: Value("x", "1") gives &lt;c n="x"&gt;&lt;v
		/// n="x"&gt;1&lt;/v&gt;&lt;/c&gt;.
		/// </summary>
		internal static string Value(string sControl, string sValue)
		{
			return "<c n=\"" + sControl + "\"><v n=\"" + sControl + "\">" + sValue + "</v></c>";
		}

		[Fact]
		public void OpenShowsTheScreenWithItsControlsAndDefaultGridViews()
		{
			string sOut = Run("open " + Invoice, "open " + Help);
			Assert.Contains("url: galnelor_ims_rm_ici_ui.htm", sOut);
			Assert.Contains("<ii dst=\"0\" at=\"\" ttype=\"NOTHELP\" fc=\"\" ihsp=\"\" ivsp=\"\" />", sOut);
			Assert.Contains("<dti /><ci><c n=\"cmbaccountcode3\">", sOut);
			Assert.Contains("<c n=\"mlgrid5\" pr=\"15\" vr=\"5\" />", sOut);
			Assert.Contains("<st><mlgrid5><views><vw n=\"21\" visible=\"n\" />", sOut);
			Assert.Contains("url: galnelor_inter_help_doc.htm", sOut);
			Assert.Contains("<st><mlmlgrid><views><vw n=\"12\" visible=\"n\" />", sOut);
			Assert.DoesNotContain("error", sOut);
		}

		/// <summary>
		/// The state posted into Help's hidden control comes back through the echoing application
		/// server, and ControlState keeps it under the init task, so ST1 shows after the async
		/// open.
		/// </summary>
		[Fact]
		public void AsyncOpenRunsInitAndFetchThroughTheBeginAndEndSteps()
		{
			Run("post " + Help + " " + Post(Value("hdnhdnrt_stcontrol", "ST1")));
			string sOut = Run("aopen " + Invoice, "aopen " + Help);
			Assert.Contains("url: galnelor_ims_rm_ici_ui.htm", sOut);
			Assert.Contains("<rtst t=\"tskstdscreeninit\">ST1</rtst>", sOut);
			Assert.Contains("<ci><c n=\"cmbhipdoctype\">", sOut);
			Assert.DoesNotContain("error", sOut);
		}

		[Fact]
		public void PostedEditsShowInTheScreenAndAnUnknownControlIsRefused()
		{
			Run("post " + Invoice + " " + Post(Value("txtdocumentno2", "INV-7") + Value("cmbmode", "Manual")
				+ "<c n=\"mlgrid5\"><r n=\"1\" sel=\"0\"><v n=\"5\">U1</v></r><r n=\"2\" sel=\"1\"><v n=\"5\">U2</v></r></c>"));
			string sOut = Run("open " + Invoice);
			Assert.Contains(Value("txtdocumentno2", "INV-7"), sOut);
			Assert.Contains(Value("cmbmode", "Manual"), sOut);
			Assert.Contains("<r n=\"1\" sel=\"0\"><v n=\"5\">U1</v></r><r n=\"2\" sel=\"1\"><v n=\"5\">U2</v></r>", sOut);
			sOut = Run("post " + Invoice + " " + Post(Value("nosuch", "1")));
			Assert.Contains("error: Invalid ControlID", sOut);
			Assert.Contains("message: ILBO0010 | Invalid ControlID", sOut);
		}

		/// <summary>
		/// A whole-line match shows that a service task returns no URL. The echoing server then
		/// puts the posted search field into the last output as data item hlpdocnofrom, row 0.
		/// </summary>
		[Fact]
		public void TaskRunsItsServiceAndRecordsItsType()
		{
			string sOut = Run("task " + Invoice + " cdcmcreencomputtr", "ctx session SCT_LASTTASK_TYPE");
			Assert.Contains("result: True, url: ", Lines(sOut));
			Assert.Contains("SCT_LASTTASK_TYPE = TRANS", sOut);
			Assert.Contains("task: <s><ci><c n=\"cmbaccountcode3\">", sOut);
			Assert.Contains("SCT_LASTTASK_TYPE = UI", Run("task " + Invoice + " cdcmcreenacccoeui", "ctx session SCT_LASTTASK_TYPE"));
			Run("post " + Help + " " + Post(Value("txthlpdocnofrom", "INV-1")));
			sOut = Run("task " + Help + " cdcmains1searchtr");
			Assert.Contains("result: True", sOut);
			Assert.Contains("<di n=\"hlpdocnofrom\" r=\"0\">INV-1</di>", Host.Session.GetServiceExecutor().GetLastOutMTD());
		}

		/// <summary>
		/// Only the three known events give an empty-URL true result; the unknown event gives some
		/// other line but adds no message.
		/// </summary>
		[Fact]
		public void AsyncTaskGivesTheSameResults()
		{
			string sOut = Run("atask " + Invoice + " cdcmcreencomputtr", "ctx session SCT_LASTTASK_TYPE", "atask " + Help + " cdcmains1searchtr",
				"atask " + Help + " nosuchevent");
			Assert.Equal(3, Lines(sOut).Count(l => l == "result: True, url: "));
			Assert.Contains("SCT_LASTTASK_TYPE = TRANS", sOut);
			Assert.DoesNotContain("message:", sOut);
		}

		/// <summary>
		/// Both targets lie in other components, so their URLs have the form component_screen.htm.
		/// Each is reached once synchronously and once asynchronously, hence the count of two.
		/// </summary>
		[Fact]
		public void HelpAndLinkTasksOpenTheirScreens()
		{
			string sOut = Run("task " + Invoice + " cdcmcreenacccoehp", "ctx session SCT_LASTTASK_TYPE", "task " + Invoice + " cdcmcreeninvtaxlk",
				"ctx session SCT_LASTTASK_TYPE", "atask " + Invoice + " cdcmcreenacccoehp", "atask " + Invoice + " cdcmcreeninvtaxlk");
			Assert.Equal(2, Lines(sOut).Count(l => l == "result: True, url: asopcoaaddcoa_asopcoahlpcoajv.htm"));
			Assert.Equal(2, Lines(sOut).Count(l => l == "result: True, url: taxcalculation_tcalsummary.htm"));
			Assert.Contains("SCT_LASTTASK_TYPE = HELP", sOut);
			Assert.Contains("SCT_LASTTASK_TYPE = LINK", sOut);
		}

		/// <summary>
		/// The help task opens Help inside this activity and marks it HELP. The row selected in
		/// Help's grid, row 2 (INV-2), returns into txtdocumentno2. Once Help is closed and
		/// reopened, the same task no longer marks it HELP.
		/// </summary>
		[Fact]
		public void PickedDocumentComesBackIntoTheInvoice()
		{
			Run("post " + Invoice + " " + Post(Value("txtdocumentno2", "INV-7")));
			string sOut = Run("task " + Invoice + " cdcmcreendocumehp", "open " + Help, "task " + Help + " cdcmains1searchtr",
				"post " + Help + " " + Post("<c n=\"mlmlgrid\"><r n=\"1\" sel=\"0\"><v n=\"5\">INV-1</v></r><r n=\"2\" sel=\"1\"><v n=\"5\">INV-2</v></r></c>"),
				"open " + Invoice);
			Assert.Contains("result: True, url: galnelor_inter_help_doc.htm", sOut);
			Assert.Contains("ttype=\"HELP\"", sOut);
			Assert.Contains(Value("txtdocumentno2", "INV-2"), sOut);
			Run("close " + Help, "open " + Help);
			Assert.Contains("ttype=\"NOTHELP\"", Run("task " + Invoice + " cdcmcreendocumehp", "open " + Help));
		}

		/// <summary>
		/// The details split at the first "?": "REP1?from=1" gives id REP1 and parameters from=1,
		/// and the path is component/activity/screen.
		/// </summary>
		[Fact]
		public void ReportTaskFillsTheReportControlsAndOpensTheReport()
		{
			string sOut = Run("task " + Invoice + " tskstdezreport btnrep REP1?from=1", "atask " + Help + " tskstdezreport btnrep REP2");
			Assert.Equal(2, Lines(sOut).Count(l => l == "result: True, url: ezreports_ezreports.htm"));
			Ramco.VW.RT.Web.Core.IILBO oInvoice = Host.Activity.GetILBO(Invoice);
			Assert.Equal("REP1", oInvoice.GetControl("txtreportid").GetControlValue("txtreportid", 0));
			Assert.Equal("from=1", oInvoice.GetControl("txtreportparamvalue").GetControlValue("txtreportparamvalue", 0));
			Assert.Equal("NCDCN/galnelor/ims_rm_ici_ui", oInvoice.GetControl("txtreportpath").GetControlValue("txtreportpath", 0));
			Assert.Equal("REP2", Host.Activity.GetILBO(Help).GetControl("txtreportid").GetControlValue("txtreportid", 0));
		}

		/// <summary>
		/// The selected value, or for a control extension the event details, is the key looked up
		/// among the screen's links. nokey matches none, so all three tasks after it answer false
		/// with an empty URL.
		/// </summary>
		[Fact]
		public void DynamicAndControlExtensionLinksOpenTheirTargets()
		{
			string sOut = Run("open " + Invoice);
			Assert.Contains("<i n=\"itk_select_link_hv\" x=\"1\">lnkcust</i><i n=\"itk_select_link_hv\" x=\"2\">lnkpay</i>", sOut);
			Assert.Contains("<controlextensions><tasks><t k=\"cedoc\"", sOut);
			sOut = Run("post " + Invoice + " " + Post("<c n=\"itk_select_link\"><v n=\"itk_select_link_hv\">lnkpay</v></c>"), "task " + Invoice + " tskstdlink",
				"ctx " + Invoice + " ICT_DYNAMIC_EVENTNAME", "atask " + Help + " tskstdclink btnce cedoc");
			Assert.Contains("result: True, url: paymnt_paymain.htm", sOut);
			Assert.Contains("ICT_DYNAMIC_EVENTNAME = lnkpay", sOut);
			Assert.Contains("result: True, url: dochist_dochistview.htm", sOut);
			string sNoKey = Post("<c n=\"itk_select_link\"><v n=\"itk_select_link_hv\">nokey</v></c>");
			sOut = Run("post " + Invoice + " " + sNoKey, "task " + Invoice + " tskstdlink", "atask " + Invoice + " tskstdlink",
				"post " + Help + " " + sNoKey, "atask " + Help + " tskstdlink");
			Assert.Equal(3, Lines(sOut).Count(l => l == "result: False, url: "));
		}

		[Fact]
		public void ResetEmptiesEveryValue()
		{
			Run("post " + Invoice + " " + Post(Value("txtdocumentno2", "INV-7") + "<c n=\"mlgrid5\"><r n=\"1\" sel=\"1\"><v n=\"5\">U1</v></r></c>"));
			string sOut = Run("reset " + Invoice, "open " + Invoice);
			Assert.Contains(Value("txtdocumentno2", ""), sOut);
			Assert.Contains("<c n=\"mlgrid5\" pr=\"15\" vr=\"5\" />", sOut);
			Assert.Contains("<c n=\"txtschemecode\">", sOut);
		}

		/// <summary>
		/// Numbered copies keep their values and task state apart from the plain screen and from
		/// each other, and closing a screen drops its values. An unknown code gives Act0001.
		/// </summary>
		[Fact]
		public void ScreenCopiesAreHeldApartAndAnUnknownCodeIsRefused()
		{
			Run("post " + Invoice + "#2 " + Post(Value("txtdocumentno2", "COPY2")));
			Assert.Contains(Value("txtdocumentno2", "COPY2"), Run("open " + Invoice + "#2"));
			Assert.DoesNotContain("COPY2", Run("open " + Invoice, "open " + Invoice + "#1"));
			Assert.Contains(Value("txtdocumentno2", ""), Run("close " + Invoice + "#2", "open " + Invoice + "#2"));
			Run("post " + Invoice + " " + Post(Value("txtdocumentno2", "SINGLE")));
			Assert.Contains(Value("txtdocumentno2", ""), Run("close " + Invoice, "open " + Invoice));
			Run("post " + Help + "#3 " + Post(Value("hdnhdnrt_stcontrol", "COPY3")));
			Assert.Contains("<rtst t=\"tskstdscreeninit\">COPY3</rtst>", Run("open " + Help + "#3"));
			Assert.DoesNotContain("COPY3", Run("open " + Help));
			Assert.Contains("message: Act0001", Run("open nosuch"));
		}

		/// <summary>
		/// The rest of the line is the value, so "bob smith" keeps its space. ICT_PARENTOU set on
		/// Invoice also lands in its rvwrt_cctxt_ou control.
		/// </summary>
		[Fact]
		public void ContextValuesOfTheActivityAndTheScreens()
		{
			Assert.Contains("USERNAME = bob smith", Run("ctx activity USERNAME bob smith", "ctx activity USERNAME"));
			Assert.Contains("message: Act0003", Run("ctx activity NEVERSET"));
			Assert.Contains("ICT_PARENTOU = OU1", Run("ctx " + Invoice + " ICT_PARENTOU OU1"));
			Assert.Equal("OU1", Host.Activity.GetILBO(Invoice).GetControl("rvwrt_cctxt_ou").GetControlValue("rvwrt_cctxt_ou", 0));
			Assert.Contains("ICT_LAUNCHINGOU = OU9", Run("ctx " + Help + " ICT_LAUNCHINGOU OU9"));
		}
	}
}
