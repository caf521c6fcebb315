/*
 * Each test drives a shared JobTests harness with text commands ("open", "post", "task", "atask",
 * "close") and checks the output text or the host's settings, messages and screens. The harness
 * keeps its state across Run calls inside one test, so a later command sees what earlier posts
 * left behind. xUnit builds a new RuleTests, and so a new harness, for every test.
 */
using System;
using System.Web;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using Xunit;
using static galnelor.tests.JobTests;

namespace galnelor.tests
{
	/// <summary>The rules, branches and error paths that the jobs rest on.</summary>
	public class RuleTests
	{
		/// <summary>
		/// Settings changed on this harness's host before Run are what the commands then see.
		/// </summary>
		private readonly JobTests m_oJobs = new JobTests();

		private string Run(params string[] lines)
		{
			return m_oJobs.Run(lines);
		}

		/// <summary>
		/// Rows 1 and 3 are selected and row 2 is not, so the help screen should answer with two
		/// items, D1 then D3.
		/// </summary>
		private const string SelectedRows = "<c n=\"mlmlgrid\"><r n=\"1\" sel=\"1\"><v n=\"5\">D1</v></r><r n=\"2\" sel=\"0\"><v n=\"5\">D2</v></r><r n=\"3\" sel=\"1\"><v n=\"5\">D3</v></r></c>";

		[Fact]
		public void DeniedNavigationHidesBothLinkTasks()
		{
			// The denied navigation is added before the screen opens, so the open already reflects
			// it.
			m_oJobs.Host.Session.Settings.DeniedNavigations.Add("galnelor/CdcnAddDcn");
			Assert.Contains("<dti><t n=\"CDCmcreenINVAccLk\" /><t n=\"CDCmcreenINVNotLk\" /></dti>", Run("open " + Invoice));
		}

		[Fact]
		public void CalloutFlagsThatFindNoExtensionLeaveTheScreensOwnCode()
		{
			m_oJobs.Host.Session.Settings.CallOuts[Invoice] = "yy";
			string sOut = Run("open " + Invoice, "task " + Invoice + " cdcmcreencomputtr");
			Assert.Contains("<callout enabled=\"True\" />", sOut);
			Assert.Contains("result: True, url: ", Lines(sOut));
		}

		[Fact]
		public void AnExceptionInATaskFailsTheTaskButRethrowsFromTheAsyncBegin()
		{
			m_oJobs.Host.Session.Settings.DynamicLinks.Add(new PlatformLink { ILBO = Invoice, Key = "bad", Component = "galnelor", TargetILBO = "nosuch" });
			string sOut = Run("post " + Invoice + " " + Post("<c n=\"itk_select_link\"><v n=\"itk_select_link_hv\">bad</v></c>"), "task " + Invoice + " tskstdlink", "atask " + Invoice + " tskstdlink");
			// The sync task and the async task each report a failed result, which makes two
			// matching lines.
			Assert.Equal(2, Array.FindAll(Lines(sOut), l => l == "result: False, url: ").Length);
			Assert.Contains("message: ILBO0009", sOut);
			IILBO oHelp = m_oJobs.Host.Activity.GetILBO(Help);
			// With the session manager removed, the sync PerformTask returns false, but
			// BeginPerformTask throws a NullReferenceException.
			HttpContext.Current.Session["SessionManager"] = null;
			string sURL;
			Assert.False(oHelp.PerformTask("", "cdcmains1searchtr", "", out sURL));
			Assert.Throws<NullReferenceException>(() => oHelp.BeginPerformTask(null, new VWMsgRequest { TaskName = "cdcmains1searchtr" }));
		}

		[Fact]
		public void SearchKeepsItsStateApartFromInitAndFetch()
		{
			// ST1 is posted before the open and ST2 after it, so the search should report only the
			// later value.
			Run("post " + Help + " " + Post(Value("hdnhdnrt_stcontrol", "ST1")), "open " + Help, "post " + Help + " " + Post(Value("hdnhdnrt_stcontrol", "ST2")));
			string sOut = Run("task " + Help + " cdcmains1searchtr");
			Assert.Contains("<rtst t=\"cdcmains1searchtr\">ST2</rtst>", sOut);
			Assert.DoesNotContain("tskstdscreeninit", sOut);
			// The next open reports ST2 under the init task and does not mention the search task.
			sOut = Run("open " + Help);
			Assert.Contains("<rtst t=\"tskstdscreeninit\">ST2</rtst>", sOut);
			Assert.DoesNotContain("cdcmains1searchtr", sOut);
		}

		[Fact]
		public void UnknownEventWithoutEmbeddedCodeSucceedsWithNoURL()
		{
			// An unknown event name is sent to each screen, giving two successful results and no
			// message.
			string sOut = Run("task " + Invoice + " nosuchevent", "task " + Help + " nosuchevent");
			Assert.Equal(2, Array.FindAll(Lines(sOut), l => l == "result: True, url: ").Length);
			Assert.DoesNotContain("message:", sOut);
		}

		[Fact]
		public void WithNoLinksConfiguredLinkTasksSucceedWithNoURL()
		{
			m_oJobs.Host.Session.Settings.DynamicLinks.Clear();
			m_oJobs.Host.Session.Settings.ControlExtensionLinks.Clear();
			// Four link tasks run on the two screens with every link list emptied, and each one
			// should succeed with an empty URL.
			string sOut = Run("task " + Invoice + " tskstdlink", "task " + Invoice + " tskstdclink btnce cedoc", "atask " + Help + " tskstdlink", "task " + Help + " tskstdclink btnce cedoc");
			Assert.Equal(4, Array.FindAll(Lines(sOut), l => l == "result: True, url: ").Length);
		}

		[Fact]
		public void HelpScreenAnswersItsLinkFromTheSelectedRowsOnly()
		{
			Run("post " + Help + " " + Post(SelectedRows));
			IILBO oHelp = m_oJobs.Host.Activity.GetILBO(Help);
			Assert.Equal(2, oHelp.GetDataItemInstances("336581", "mldocumentno"));
			Assert.Equal("D1", oHelp.GetDataItem("336581", "mldocumentno", 0));
			Assert.Equal("D3", oHelp.GetDataItem("336581", "mldocumentno", 1));
			// An unknown item has zero instances, reads as an empty string, and accepts a set
			// without throwing.
			Assert.Equal(0, oHelp.GetDataItemInstances("336581", "nosuchitem"));
			Assert.Equal("", oHelp.GetDataItem("336581", "nosuchitem", 0));
			oHelp.SetDataItem("336581", "nosuchitem", 0, "x");
			// A different first argument throws and leaves message ILBO0005 in the session.
			Assert.Throws<Exception>(() => oHelp.GetDataItem("999", "mldocumentno", 0));
			Assert.Contains("ILBO0005", m_oJobs.Host.Session.Messages.ConvertAll(m => m.Code));
		}

		[Fact]
		public void WithNoRowSelectedTheInvoiceKeepsItsDocumentNumber()
		{
			// The only posted row is unselected, so the help screen should hand nothing back to
			// the invoice.
			Run("post " + Invoice + " " + Post(Value("txtdocumentno2", "INV-7")), "task " + Invoice + " cdcmcreendocumehp", "open " + Help,
				"post " + Help + " " + Post("<c n=\"mlmlgrid\"><r n=\"1\" sel=\"0\"><v n=\"5\">D1</v></r></c>"));
			Assert.Contains(Value("txtdocumentno2", "INV-7"), Run("open " + Invoice));
		}

		[Fact]
		public void ReleasingANumberedCopyNeverCreatedIsRefused()
		{
			// Closing copy #5, which no command opened, is refused with Act0002.
			Assert.Contains("message: Act0002", Run("close " + Invoice + "#5"));
		}
	}
}
