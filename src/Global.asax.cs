/*
 * Application class whose start handler runs no code at startup.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;

namespace WebApplication1
{
	public class Global : System.Web.HttpApplication
	{
		protected void Application_Start(object sender, EventArgs e)
		{

		}
	}
}
