// The example host: it plays the web runtime's part for one signed-in user. It creates the session
// with the activity and the stand-in session manager, then answers one request a line from standard
// input (see README.md for the verbs).
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Ramco.VW.RT.AsyncResult;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;

namespace galnelor.example
{
	/// <summary>
	/// Host plays the web runtime for one session. The constructor builds an HTTP context, a
	/// session and the session manager, and Run then handles input lines one at a time. Every line
	/// goes through the same Activity and Session objects.
	/// </summary>
	public class Host
	{
		public readonly activity Activity = new activity();
		public readonly SessionManager Session;
		private readonly TextWriter m_oOut;

		public Host(TextWriter oOut)
		{
			m_oOut = oOut;
			// HttpContext.Current must be set before anything below reads it. The response writes
			// to TextWriter.Null, so any output sent to the response is discarded.
			HttpContext.Current = new HttpContext(new HttpRequest(string.Empty, "http://localhost/", string.Empty), new HttpResponse(TextWriter.Null));
			// Attaches a writable, in-process session with id "example", a 20-minute timeout and
			// the new-session flag set. Without it HttpContext.Current.Session would be null when
			// the manager is stored into it below.
			SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("example", new SessionStateItemCollection(),
				new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
			Session = new SessionManager(Activity);
			HttpContext.Current.Session["SessionManager"] = Session;
			// The signed-in user's context values are seeded before any request line runs, so they
			// are already in place when the first screen is opened.
			IContext oContext = Session.GetContextObject();
			oContext.SetContextValue("SCT_LOGINLANGID", "1");
			oContext.SetContextValue("SCT_USER", "user1");
			oContext.SetContextValue("SCT_ROLE", "clerk");
			oContext.SetContextValue("SCT_OUINSTANCE", "1");
			// The same three links (two dynamic links and one control extension link) are
			// registered for each of the two screen codes, six entries in all.
			foreach (string sILBO in new[] { "ims_rm_ici_ui", "inter_help_doc" })
			{
				Session.Settings.DynamicLinks.Add(new PlatformLink { ILBO = sILBO, Key = "lnkpay", Description = "Payments", Component = "paymnt", TargetILBO = "paymain" });
				Session.Settings.DynamicLinks.Add(new PlatformLink { ILBO = sILBO, Key = "lnkcust", Description = "Customer", Component = "custmas", TargetILBO = "custview" });
				Session.Settings.ControlExtensionLinks.Add(new PlatformLink { ILBO = sILBO, Key = "cedoc", Description = "Document history", Component = "dochist", TargetILBO = "dochistview" });
			}
		}

		public static void Main()
		{
			Host oHost = new Host(Console.Out);
			string sLine;
			// Reads until end of input, where ReadLine returns null.
			while ((sLine = Console.ReadLine()) != null)
				oHost.Run(sLine);
		}

		/// <summary>Answers one request line.</summary>
		public void Run(string sLine)
		{
			// The line splits into at most three pieces, so the last piece keeps its inner spaces.
			// For example, "post s1 <a b='1'/>" gives "post", "s1" and "<a b='1'/>". A blank line
			// returns before anything is echoed.
			string[] words = sLine.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				return;
			m_oOut.WriteLine("> " + sLine.Trim());
			// The message count is taken before the request. Only messages added by this request
			// are printed, and they are printed even when it threw, because the catch comes before
			// the loop.
			int nMessages = Session.Messages.Count;
			try
			{
				Answer(words[0], words.Length > 1 ? words[1] : string.Empty, words.Length > 2 ? words[2] : string.Empty);
			}
			catch (Exception ex)
			{
				// Only the exception text is printed, and the loop in Main goes on with the next
				// line.
				m_oOut.WriteLine("error: " + ex.Message);
			}
			foreach (Message oMessage in Session.Messages.Skip(nMessages))
				m_oOut.WriteLine("message: " + oMessage.Code + " | " + oMessage.Text + " | " + oMessage.Method);
		}

		private void Answer(string sVerb, string sScreen, string sRest)
		{
			string[] args = sRest.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			string sURL;
			switch (sVerb)
			{
				case "open":
				case "aopen":
					// Both verbs run PreProcess1 directly. "open" runs steps 2 and 3 directly.
					// "aopen" runs them as Begin/End pairs with the task name "tskstdscreeninit"
					// and calls End at once, so each step finishes before the next. Each step runs
					// only when its flag is set.
					IILBO oILBO = Screen(sScreen);
					if (oILBO.IsPreProcess1)
						oILBO.PreProcess1();
					if (sVerb == "open")
					{
						if (oILBO.IsPreProcess2)
							oILBO.PreProcess2();
						if (oILBO.IsPreProcess3)
							oILBO.PreProcess3();
					}
					else
					{
						if (oILBO.IsPreProcess2)
							oILBO.EndPreProcess2(oILBO.BeginPreProcess2(null, new VWMsgRequest { TaskName = "tskstdscreeninit" }));
						if (oILBO.IsPreProcess3)
							oILBO.EndPreProcess3(oILBO.BeginPreProcess3(null, new VWMsgRequest { TaskName = "tskstdscreeninit" }));
					}
					m_oOut.WriteLine("url: " + oILBO.GetDisplayURL(string.Empty));
					m_oOut.WriteLine("screen: " + Xml(node => oILBO.GetScreenData(string.Empty, node)));
					break;
				case "post":
					XmlDocument doc = new XmlDocument();
					// The rest must be one XML document. Malformed text throws here and is printed
					// as an error, and nothing is posted.
					doc.LoadXml(sRest);
					Screen(sScreen).UpdateScreenData(string.Empty, doc.DocumentElement);
					m_oOut.WriteLine("posted");
					break;
				case "task":
					// Words after the screen are EVENT, CONTROL and DETAILS, and missing ones
					// become empty. For example, "task s1 save btn1" calls PerformTask("btn1",
					// "save", "", ...). Task data is then fetched using the event name as the task
					// name.
					bool bResult = Screen(sScreen).PerformTask(Arg(args, 1), Arg(args, 0), Arg(args, 2), out sURL);
					m_oOut.WriteLine("result: " + bResult + ", url: " + sURL);
					m_oOut.WriteLine("task: " + Xml(node => Screen(sScreen).GetTaskData(string.Empty, Arg(args, 0), node)));
					break;
				case "atask":
					// The event name fills both TaskName and EventName. If the result is not a
					// VWAsyncResult, the cast throws and the error is printed. A null response
					// state prints an empty URL.
					VWMsgRequest req = new VWMsgRequest { TaskName = Arg(args, 0), EventName = Arg(args, 0), Control = Arg(args, 1), EventDetails = Arg(args, 2) };
					IAsyncResult ar = Screen(sScreen).BeginPerformTask(null, req);
					bResult = Screen(sScreen).EndPerformTask(ar);
					VWResponseState resp = ((VWAsyncResult)ar).ResponseState;
					m_oOut.WriteLine("result: " + bResult + ", url: " + (resp == null ? string.Empty : resp.TargetURL));
					break;
				case "reset":
					Screen(sScreen).ResetControls();
					m_oOut.WriteLine("reset");
					break;
				case "close":
					// "close scr#2" calls DisposeILBOEx("scr", 2), and a non-numeric copy number
					// fails in long.Parse. Closing does not go through Screen, so
					// Session.CurrentILBO is left unchanged.
					string[] code = sScreen.Split('#');
					if (code.Length > 1)
						Activity.DisposeILBOEx(code[0], long.Parse(code[1]));
					else
						Activity.DisposeILBO(sScreen);
					m_oOut.WriteLine("closed");
					break;
				case "ctx":
					// The rest splits into a name and a value that may contain spaces. With only a
					// name, the value is read but not set. The words "session" and "activity" pick
					// those targets, so a screen with either name cannot be reached by ctx.
					string[] nameValue = sRest.Split(new[] { ' ' }, 2);
					IContext oContext = sScreen == "session" ? Session.GetContextObject() : null;
					if (nameValue.Length > 1)
					{
						if (oContext != null)
							oContext.SetContextValue(nameValue[0], nameValue[1]);
						else if (sScreen == "activity")
							Activity.SetContextValue(nameValue[0], nameValue[1]);
						else
							Screen(sScreen).SetContextValue(nameValue[0], nameValue[1]);
					}
					m_oOut.WriteLine(nameValue[0] + " = " + (oContext != null ? oContext.GetContextValue(nameValue[0]) : sScreen == "activity" ? Activity.GetContextValue(nameValue[0]) : Screen(sScreen).GetContextValue(nameValue[0])));
					break;
				default:
					m_oOut.WriteLine("usage: open|aopen|reset|close S | post S XML | task|atask S EVENT [CONTROL [DETAILS]] | ctx S NAME [VALUE]  (S: screen, S#n: numbered copy; ctx also takes activity or session)");
					break;
			}
		}

		/// <summary>The screen named S, or numbered copy n for S#n.</summary>
		private IILBO Screen(string sScreen)
		{
			string[] code = sScreen.Split('#');
			// Every lookup stores the screen in Session.CurrentILBO, so the screen named by the
			// current request is the session's current one while it runs. For example, "scr#3"
			// calls GetILBOEx("scr", 3).
			Session.CurrentILBO = code.Length > 1 ? Activity.GetILBOEx(code[0], long.Parse(code[1])) : Activity.GetILBO(sScreen);
			return Session.CurrentILBO;
		}

		private static string Arg(string[] args, int nIndex)
		{
			// A missing argument gives an empty string, never null.
			return args.Length > nIndex ? args[nIndex] : string.Empty;
		}

		private static string Xml(Action<XmlNode> fill)
		{
			// Builds a fresh document with root element s and lets the callback fill it. A
			// callback that appends nothing gives "<s />".
			XmlDocument doc = new XmlDocument();
			doc.AppendChild(doc.CreateElement("s"));
			fill(doc.DocumentElement);
			return doc.DocumentElement.OuterXml;
		}
	}
}
