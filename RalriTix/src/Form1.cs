/*
 * Starts the program and chooses which Windows Forms window to run from the first command-line
 * argument, matched by case-insensitive prefix. With no arguments it opens DbProcess. For the
 * switches in the large test, it first registers and activates a database connection from
 * arguments two to four, loads company info for the active setting, then runs the matching window.
 * The other switches open their window without any connection setup. Form1 itself is an empty
 * designer shell whose Load handler does nothing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Configuration;

using Common;
using BusinessRules;


namespace RalriTix
{
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form1()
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
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 273);
			this.Name = "Form1";
			this.Text = "Form1";
			this.Load += new System.EventHandler(this.Form1_Load);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		
		static void Main(string[] args) 
		{
			// The thread culture comes from the AppCulture app setting and is set before any
			// window is created. If the key is missing, AppSettings returns null and ToString
			// throws.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(System.Configuration.ConfigurationManager.AppSettings["AppCulture"].ToString());

			if (args.Length == 0)
			{
				Application.Run(new dbprocessUI.DbProcess());
			}
			else if(args.Length >= 1)
			{

				// These switches need a connection. A first argument such as "/EIX" passes this
				// test and activates the connection, but matches none of the branches below, so no
				// window opens.
				if (args[0].ToUpper().StartsWith("/ES") || args[0].ToUpper().StartsWith("/EI") ||
					args[0].ToUpper().StartsWith("/S") || args[0].ToUpper().StartsWith("/R") ||
					args[0].ToUpper().StartsWith("/XE") || args[0].ToUpper().StartsWith("/I") ||
					args[0].ToUpper().StartsWith("/XI") || args[0].ToUpper().StartsWith("/W") ||
					args[0].ToUpper().StartsWith("/SI") ||  args[0].ToUpper().StartsWith("/FT") ||
					args[0].ToUpper().StartsWith("/RI") || args[0].ToUpper().StartsWith("/MS") ||
					args[0].ToUpper().StartsWith("/MIS") || args[0].ToUpper().StartsWith("/EIS") )
				{
					// Initializations
					string connectionKey, connProvider;
					string connProviderType;
					// Arguments two to four (connection key, provider, provider type) are
					// required. With fewer arguments, the index throws.
					connectionKey = args[1];
					connProvider = args[2];
					connProviderType = args[3];
					
					// The optional fifth argument is read only by the /EIS and /S branches.
					string mirrorLocation = string.Empty;
					if (args.Length > 4)
						mirrorLocation = args[4];
					// END Initializations

					/* ADD connection info in the Connection List */
					DataAccess.DataBase.AddConnectionKey(connectionKey, connProvider, connProviderType);
					// A failed activation is shown in a message box, and no window opens.
					try
					{
						DataAccess.DataBase.setActiveConnection(connectionKey);
					}
					catch(Exception ex)
					{
						MessageBox.Show(ex.ToString());
						return;
					}
					// This runs only after the connection is activated, since a failure returns
					// above.
					BusinessHelper.setCompanyInfo(Common.Settings.companyInfo.ActivePHID);

					// There is no return here, so control continues to the later tests, but none
					// of them match an argument starting with "/ES".
					if(args[0].ToUpper().StartsWith("/ES"))
					{
						Application.Run(new dbprocessUI.ExportSubAc());
					}

					if(args[0].ToUpper().StartsWith("/MS"))
					{
						Application.Run(new dbprocessUI.ExportShareMember());
					}

					if(args[0].ToUpper().StartsWith("/MIS"))
					{
						Application.Run(new dbprocessUI.ImageExportImport());
						return;
					}

					// Equals is used instead of StartsWith so that "/EIS" skips this branch and
					// reaches the mirror-aware ImportSubAc below.
					if (args[0].ToUpper().Equals("/EI"))
					{
						Application.Run(new dbprocessUI.ImportSubAc());
						return;
					}
					if(args[0].ToUpper().StartsWith("/EIS"))
					{
						Application.Run(new dbprocessUI.ImportSubAc(mirrorLocation));
						return;
					}

					// "/SI" and "/RI" are tested before "/S" and "/R" because they share those
					// prefixes. If "/SI" were checked after "/S", it would open DataSendNew
					// instead of ImageSend.
					if(args[0].ToUpper().StartsWith("/SI"))
					{
						Application.Run(new dbprocessUI.ImageSend());
						return;
					}

					if(args[0].ToUpper().StartsWith("/RI"))
					{
						Application.Run(new dbprocessUI.ImageReceive());
						return;
					}

					// Without a fifth argument, DataSendNew is built with no mirror location; with
					// one, the location is passed in.
					if(args[0].ToUpper().StartsWith("/S"))
					{
						if (string.IsNullOrEmpty(mirrorLocation))
							Application.Run(new dbprocessUI.DataSendNew());
						else
							Application.Run(new dbprocessUI.DataSendNew(mirrorLocation));
						return;
					}

					if(args[0].ToUpper().StartsWith("/R"))
					{
						Application.Run(new dbprocessUI.DataReceiveNew());
						return;
					}
					
					if(args[0].ToUpper().StartsWith("/XE"))
					{
						Application.Run(new dbprocessUI.ExportXMLNew());
						return;
					}

					if(args[0].ToUpper().StartsWith("/XI"))
					{
						Application.Run(new dbprocessUI.ImportXML());
						return;
					}

					if(args.Length >= 1 && args[0].ToUpper().StartsWith("/I"))
					{
						Application.Run(new dbprocessUI.DeployDB());
						return;
					}

					if(args.Length >= 1 && args[0].ToUpper().StartsWith("/W"))
					{
						Application.Run(new dbprocessUI.SmartDBUpWizard());
						return;
					}

					if(args.Length >= 1 && args[0].ToUpper().StartsWith("/FT"))
					{
						Application.Run(new dbprocessUI.FileTransferFTP());
					}
				}
				else
				{
					// These switches run their window straight away, with no connection key or
					// company info set up first.
					if(args[0].ToUpper().StartsWith("/D"))
					{
						if(args.Length >= 1 && args[0].ToUpper().StartsWith("/D"))
						{
							Application.Run(new dbprocessUI.DbProcess());
						}
					}
					else if (args.Length >= 1 && args[0].ToUpper().StartsWith("/U"))
					{
						Application.Run(new dbprocessUI.FormToAdvUser());
					}
					else if (args.Length >= 1 && args[0].ToUpper().StartsWith("/I"))
					{
						Application.Run(new dbprocessUI.DeployDB());
					}
					else if (args.Length >= 1 && args[0].ToUpper().StartsWith("/X"))
					{
						Application.Run(new dbprocessUI.XmlToDb());
					}
				}
			}
		}

		
		/// <summary>
		/// This handler is attached to Load in InitializeComponent and is empty.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
		
		}

				
	}
}
