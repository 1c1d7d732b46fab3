namespace Easy_Desktop_Note
{
	using System;
	using System.Windows.Forms;
	using System.IO;
	using System.Threading;

	static class MainStartUp
	{
		[STAThread]
		private static void Main()
		{
			// Setting High DPI Support
#if NET5_0_OR_GREATER
			Application.SetHighDpiMode(HighDpiMode.SystemAware);
#endif

			// Enable visual styles
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			// Check if already another instance are running
			System.Threading.Mutex mutStart = new Mutex(true, "Easy Desktop Note", out bool isNew);

			// Deklaration des Konfigurationsverzeichnisses
			string szUserConfigLocation = (System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + Path.DirectorySeparatorChar + Application.CompanyName + Path.DirectorySeparatorChar + Application.ProductName + Path.DirectorySeparatorChar);

			// If its the only instance...
			if (isNew)
			{
				// Check if the configuration file is already exists on application root folder
				try
				{
					if (System.IO.File.Exists(Path.Combine(Application.StartupPath, "notes.xml")) == true)
					{

						// Launch the main application with the configuration file from application root folder

					}
					else
					{

						// Check for directory
						if (System.IO.Directory.Exists(szUserConfigLocation) == false)
						{
							System.IO.Directory.CreateDirectory(szUserConfigLocation);
						}

						// Check if the configuration file is already exists on user profile
						if (System.IO.File.Exists(szUserConfigLocation + "notes.xml") == false)
						{

							// Init a configuration file on user profile
							string szFile = string.Empty;
							string szEol = System.Environment.NewLine;
							szFile = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + szEol;
							szFile += "<NoteData xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">" + szEol;
							szFile += "   <MyNote>" + szEol;
							szFile += "       <MyNoteTitle>Qapla'</MyNoteTitle>" + szEol;
							szFile += "       <MyNoteData>Pach pa'h, Pach pe'h!</MyNoteData>" + szEol;
							szFile += "       <MyNoteCreatedOn>01.02.2016 - 12:34</MyNoteCreatedOn>" + szEol;
							szFile += "       <MyNoteLastUpdate>01.02.2016 - 12:34</MyNoteLastUpdate>" + szEol;
							szFile += "   </MyNote>" + szEol;
							szFile += "</NoteData>";
							System.IO.StreamWriter objConfigFileWrite = System.IO.File.CreateText(szUserConfigLocation + "notes.xml");
							objConfigFileWrite.Write(szFile);
							objConfigFileWrite.Close();
						}

					}

				}
				catch (UnauthorizedAccessException)
				{
					if (System.IO.Directory.Exists(szUserConfigLocation) == false)
					{
						System.IO.Directory.CreateDirectory(szUserConfigLocation);
					}
					if (System.IO.File.Exists(szUserConfigLocation + "notes.xml") == false)
					{
						string szFile = string.Empty;
						string szEol = System.Environment.NewLine;
						szFile = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + szEol;
						szFile += "<NoteData xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">" + szEol;
						szFile += "   <MyNote>" + szEol;
						szFile += "       <MyNoteTitle>Qapla'</MyNoteTitle>" + szEol;
						szFile += "       <MyNoteData>Pach pa'h, Pach pe'h!</MyNoteData>" + szEol;
						szFile += "       <MyNoteCreatedOn>01.02.2016 - 12:34</MyNoteCreatedOn>" + szEol;
						szFile += "       <MyNoteLastUpdate>01.02.2016 - 12:34</MyNoteLastUpdate>" + szEol;
						szFile += "   </MyNote>" + szEol;
						szFile += "</NoteData>";
						System.IO.StreamWriter objConfigFileWrite = System.IO.File.CreateText(szUserConfigLocation + "notes.xml");
						objConfigFileWrite.Write(szFile);
						objConfigFileWrite.Close();
					}
				}
				Application.Run(new MainForm());
				GC.KeepAlive(mutStart);
			}
			else
			{
				// If is the second instance show alert message
				MessageBox.Show("Easy Desktop Note wird bereits ausgeführt!", "Easy Desktop Note", MessageBoxButtons.OK, MessageBoxIcon.Information);
				Application.Exit();
			}
		}
	}
}
