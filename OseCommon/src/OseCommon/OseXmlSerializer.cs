using System;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.IO;
using SIL.IO;

namespace OseCommon
{
	public class OseXmlSerializer
	{
		/// <summary>
		/// Avoid a round trip, just get going, but do so through XElement so we don't destroy
		/// comments or whatever is unusual in the file.
		/// </summary>
		/// <param name="filePath">Path of the file to write.</param>
		/// <param name="doc">Document to save</param>
		public static void SaveDoc(string filePath, XDocument doc, OseXmlSerializer.ExceptionHandler exceptionHandler, int maxAttempt = 2)
		{
			var attempt = 0;
			var fileInfo = new FileInfo(filePath);
			Exception e = null;
			while (attempt < maxAttempt)
			{
				// T resolves to XElement, so the root is written through XmlSerializer as a whole
				// tree; content before or after the root element is not written.
				SerializeXmlToFileWithWriteThrough(filePath, doc.Root, out e);
				if (e == null)
				{
					break;
				}

				exceptionHandler.Invoke(e);
				// Only the first failure clears the read-only flag, so later attempts retry the
				// same write unchanged. With the default maxAttempt of 2 this gives one retry.
				if (attempt++ == 0)
				{
					// Retry, maybe it is readonly?
					if (fileInfo.IsReadOnly)
					{
						try
						{
							fileInfo.IsReadOnly = false;
						}
						catch (Exception ex)
						{
							exceptionHandler.Invoke(ex);
						}
					}
				}
			}
			// e holds the last attempt's error; if maxAttempt is zero or less, no attempt runs and
			// nothing is thrown.
			if (e != null)
			{
				throw new ApplicationException(string.Format("Unable to save file: {0}: {1}", filePath, e));
			}
		}

		public static void SerializeXmlToFileWithWriteThrough<T>(string path, T data, out Exception e)
		{
			e = null;
			try
			{
				// Any error, including one from opening the file, is returned through e rather
				// than thrown.
				SerializeXmlToFileWithWriteThrough(path, data, null);
			}
			catch (Exception ex)
			{
				e = ex;
			}
		}

		public static void SerializeXmlToFileWithWriteThrough<T>(string path, T data, XmlSerializerNamespaces ns = null)
		{
			using (var stream = RobustFile.Create(path))
			{
				var serializer = new XmlSerializer(typeof(T));
				if (ns == null)
				{
					serializer.Serialize(stream, data);
				}
				else
				{
					serializer.Serialize(stream, data, ns);
				}
				// Writes the file through to the disk before returning.
				stream.Flush(true);
			}
		}

		public delegate void ExceptionHandler(Exception ex);
	}
}
