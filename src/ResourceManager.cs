/*
 * Reads resources embedded in this assembly: text by its full resource name, decoded as UTF-8, and
 * icons by name under the RichTextEdit.Icons prefix, copied into an ImageSource.
 */
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using System.IO;
using System.Text;
using System.Reflection;

namespace System.Windows.Controls
{
    public class ResourceManager
    {

		public static string LoadText(string InResPath)
		{
			Stream				hStreamRes = null;
			string				strRet = null;
			
			hStreamRes = typeof(ResourceManager).Assembly.GetManifestResourceStream(InResPath);

			byte[]			arrBuffers = new byte[hStreamRes.Length];

			hStreamRes.Read(arrBuffers, 0, arrBuffers.Length);
			hStreamRes.Close();
			strRet = UTF8Encoding.UTF8.GetString(arrBuffers, 0, arrBuffers.Length);

			return strRet;
		}

		public static ImageSource LoadImage(string InResPath, int InWidth, int InHeight)
		{
			// Disposing the resource stream on return is fine because the ImageSource constructor
			// has already copied its bytes into its own buffer.
			using (Stream hStreamRes = typeof(ResourceManager).Assembly.GetManifestResourceStream("RichTextEdit.Icons." + InResPath))
			{
				return new ImageSource(hStreamRes, InWidth, InHeight);
			}
		}
	}
}
