/*
 * Reads major, minor and build numbers from an XML file when constructed and hands them out by
 * enum selector, with -1 meaning unknown. GetVersion only returns the stored values.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace CheckUpdate
{
	public class UpdateMain
	{
		private int nMajor;
		private int nMinor;
		private int nBuild;

		private readonly string XmlConfig;

		public UpdateMain(string sPath = null)
		{
			if (sPath != null) this.XmlConfig = sPath;

			// Set before the read, so a null path or a thrown error leaves every part at -1.
			this.nMajor = -1; this.nMinor = -1; this.nBuild = -1;

			Check4Update();
		}

		private void Check4Update()
		{
			try
			{
				if ((this.XmlConfig != null) && (!string.IsNullOrEmpty(this.XmlConfig)))
				{
					XmlDocument oXml = new XmlDocument();
					oXml.Load(this.XmlConfig);

					// A missing node makes SelectSingleNode return null, so InnerText throws into
					// the catch.
					string sText = oXml.SelectSingleNode("CheckUpdate/Version/Major").InnerText;

					// TryParse writes 0 on failure, hence the resets to -1; minor and build are
					// read only when major parses.
					if (int.TryParse(sText, out this.nMajor))
					{
						sText = oXml.SelectSingleNode("CheckUpdate/Version/Minor").InnerText;
						if (!int.TryParse(sText, out this.nMinor)) this.nMinor = -1;

						sText = oXml.SelectSingleNode("CheckUpdate/Version/Build").InnerText;
						if (!int.TryParse(sText, out this.nBuild)) this.nBuild = -1;
					}
					else this.nMajor = -1;
				}
			}
			catch (Exception)
			{
				// The error is shown rather than rethrown, so construction still completes.
				MessageBox.Show("Beim überprüfen auf Updates ist ein Fehler aufgetreten!", "Easy Desktop Note", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		public int GetVersion(ednVerion edn)
		{
			return edn switch
			{
				ednVerion.cMajor => this.nMajor,
				ednVerion.cMinor => this.nMinor,
				ednVerion.cBuild => this.nBuild,
				_ => -1,
			};
		}
	}
}
