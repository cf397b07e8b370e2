/*
 * Reads and writes an ApplicationConfig object as XML through two file streams, one for reading
 * and one for writing. fileOpen or fileOpenSpecify must succeed before loadXML, and fileCreate or
 * fileCreateSpecify before saveXML, because those methods use the stream that the earlier call
 * stored. The default path is the executable's folder plus a file name from the string table,
 * while the Specify variants take the caller's path. Dispose closes whatever streams are still
 * held.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Runtime.InteropServices;



namespace RFModem
{
	namespace Gui
	{
		public class Config : IDisposable
		{
			StringTable m_st;

			FileStream  m_rfs;
			FileStream  m_wfs;



			public Config()
			{
				m_st = new StringTable();
			}


			void closeStreams()
			{
				if (m_rfs != null)
				{
					m_rfs.Close();
				}
				if (m_wfs != null)
				{
					m_wfs.Close();
				}
			}


			[return:MarshalAs(UnmanagedType.U1)]
			public bool fileOpen()
			{
				// The path is the executable's directory, a backslash, then string table entry
				// 146; fileCreate and fileDelete build the same path.
				string path = Path.GetDirectoryName(Application.ExecutablePath);
				path = path + "\\";
				path = path + m_st.getString(146);

				try
				{
					// FileMode.Open throws if the file does not exist, and every exception becomes
					// a false result.
					m_rfs  = new FileStream(path , FileMode.Open);
				}
				catch (Exception thw)
				{
					return false;
				}
				return true;
			}


			[return:MarshalAs(UnmanagedType.U1)]
			public bool fileCreate()
			{
				string path = Path.GetDirectoryName(Application.ExecutablePath);
				path = path + "\\";
				path = path + m_st.getString(146);

				try
				{
					// FileMode.Create truncates an existing file, so the old contents are lost
					// even before saveXML runs.
					m_wfs = new FileStream(path , FileMode.Create);
				}
				catch (Exception thw)
				{
					return false;
				}
				return true;
			}


			[return:MarshalAs(UnmanagedType.U1)]
			public bool fileDelete()
			{
				string path = Path.GetDirectoryName(Application.ExecutablePath);
				path = path + "\\";
				path = path + m_st.getString(146);

				try
				{
					File.Delete(path);
				}
				catch (Exception thw)
				{
					return false;
				}
				return true;
			}


			[return:MarshalAs(UnmanagedType.U1)]
			public bool fileOpenSpecify(string path)
			{
				try
				{
					m_rfs  = new FileStream(path , FileMode.Open);
				}
				catch (Exception thw)
				{
					return false;
				}
				return true;
			}


			[return:MarshalAs(UnmanagedType.U1)]
			public bool fileCreateSpecify(string path)
			{
				try
				{
					m_wfs = new FileStream(path , FileMode.Create);
				}
				catch (Exception thw)
				{
					return false;
				}
				return true;
			}


			[return:MarshalAs(UnmanagedType.U1)]
			public bool fileDeleteSpecify(string path)
			{
				try
				{
					File.Delete(path);
				}
				catch (Exception thw)
				{
					return false;
				}
				return true;
			}


			[return:MarshalAs(UnmanagedType.U1)]
			public bool loadXML(ref ApplicationConfig config)
			{
				XmlSerializer srz = new XmlSerializer(typeof(ApplicationConfig));

				try
				{
					// config is reassigned only when deserialization succeeds, so on failure the
					// caller's object is left unchanged.
					config = (ApplicationConfig)srz.Deserialize(m_rfs);
				}
				catch (Exception thw)
				{
					// The read stream is closed on both paths.
					m_rfs.Close();
					return false;
				}

				m_rfs.Close();

				return true;
			}


			public void saveXML(ApplicationConfig config)
			{
				XmlSerializer srz = new XmlSerializer(typeof(ApplicationConfig));

				srz.Serialize(m_wfs , config);

				m_wfs.Close();
			}


			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing == true)
				{
					// Closing a FileStream that loadXML or saveXML already closed is harmless.
					closeStreams();
				}
			}


			public void Dispose()
			{
				this.Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
	}
}
