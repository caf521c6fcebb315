/*
 * Maps a tab name to its page: an empty name gives the default page, otherwise the base class
 * resolves it when iEDKEIExists is set, else it throws. Extension hooks run first and on error,
 * and every error is recorded, then rethrown wrapped.
 */
using System;
using System.Web;
using Plf.Ramco.WebCallout.Interface;
using System.Resources;
namespace galnelor
{
	internal sealed partial class ims_rm_ici_ui : Ramco.VW.RT.Web.Core.CILBO
	{
		public override string GetDisplayURL(string sTabName)
		{
			try
			{
				if (bActEx)
				{
					// The hook gets the name by ref, so it may change which page is chosen below.
					objActEx.GetDisplayURL_Start(ref sTabName);
				}
				sTabName.ToLower();
				if (sTabName == string.Empty)
				{
					// Default Page
                    return "galnelor_ims_rm_ici_ui.htm";
				}
				else if (this.iEDKEIExists == true)
				{
					return base.GetDisplayURL(sTabName);
				}
				else
				{
					// This passes through the catch below, so it is recorded and rewrapped like
					// any other error.
					throw new System.Exception("Invalid TabName");
				}
			}
			catch (System.Exception exception)
			{
				if (bActEx)
				{
					objActEx.GetDisplayURL_ErrHdlr(ref sTabName,ref exception);
				}
				FillMessageObject("ims_rm_ici_ui : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018" , exception.Message);
				throw new System.Exception(exception.Message, exception);
			}
		}
	}
}
