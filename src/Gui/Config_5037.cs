/*
 * Loads and saves an ApplicationConfig_5037 object as XML, either at a file in the executable's
 * directory named by string-table entry 146 or at a path the caller gives. The open methods keep a
 * read stream and the create methods keep a write stream in fields. A file must therefore be
 * opened before loadXML and created before saveXML, and both of those close their stream when
 * done. Dispose closes any stream still held.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace RFModem.Gui
{
    public class Config_5037 : IDisposable
    {
        #region [フィールド]

        StringTable m_st;
        /// <summary>
        /// Read stream set by the open methods and closed by loadXML or Dispose.
        /// </summary>
        FileStream m_rfs;
        /// <summary>
        /// Write stream set by the create methods and closed by saveXML or Dispose.
        /// </summary>
        FileStream m_wfs;
        #endregion
        #region [コンストラクタ]
        public Config_5037()
        {
            m_st = new StringTable();

        }

        #endregion
        #region [マネージリソース解放処理]
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);

        }
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)]
 bool disposing)
        {
            if (disposing)
            {
                CloseStreams();
            }
        }
        /// <summary>
        /// Closing an already closed FileStream has no effect, so this is harmless after loadXML or
        /// saveXML have closed their streams.
        /// </summary>
        private void CloseStreams()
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
        #endregion
        #region [メソッド]

        /// <summary>
        /// Builds the path by appending entry 146 to the executable's folder and opens the existing
        /// file. A missing file or any other open failure returns false instead of throwing.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool fileOpen()
        {
            string s_path;
            s_path = Path.GetDirectoryName(Application.ExecutablePath);
            s_path += @"\";
            s_path += m_st.getString(146);

            try
            {
                m_rfs = new FileStream(s_path, FileMode.Open);
            }
            catch
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// FileMode.Create truncates an existing file, so its previous contents are gone as soon as
        /// this succeeds, before saveXML runs.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool fileCreate()
        {
            string s_path;
            s_path = Path.GetDirectoryName(Application.ExecutablePath);
            s_path += @"\";
            s_path += m_st.getString(146);
            try
            {
                m_wfs = new FileStream(s_path, FileMode.Create);
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// File.Delete does not throw when the file is absent, so this also returns true when there
        /// was nothing to delete.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool fileDelete()
        {
            string s_path;
            s_path = Path.GetDirectoryName(Application.ExecutablePath);
            s_path += @"\";
            s_path += m_st.getString(146);
            try
            {
                File.Delete(s_path);
            }
            catch
            {
                return false;
            }
            return true;

        }
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool fileOpenSpecify(string path)
        {
            try
            {
                m_rfs = new FileStream(path, FileMode.Open);
            }
            catch
            {
                return false;
            }
            return true;

        }
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool fileCreateSpecify(string path)
        {
            try
            {
                m_wfs = new FileStream(path, FileMode.Create);
            }
            catch
            {
                return false;
            }
            return true;

        }
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool fileDeleteSpecify(string path)
        {
            try
            {
                File.Delete(path);
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// On success, config is replaced by the deserialized object; on any failure it keeps its
        /// previous value and false is returned. The read stream is closed in both cases.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public bool loadXML(ref ApplicationConfig_5037 config)
        {
            XmlSerializer xs = new XmlSerializer(typeof(ApplicationConfig_5037));

            try
            {
                config = (ApplicationConfig_5037)xs.Deserialize(m_rfs);
            }
            catch
            {
                m_rfs.Close();
                return false;
            }
            m_rfs.Close();
            return true;
        }
        /// <summary>
        /// Unlike loadXML, serialization errors are not caught and propagate to the caller; in that
        /// case the write stream stays open until Dispose.
        /// </summary>
        public void saveXML(ApplicationConfig_5037 config)
        {
            XmlSerializer xs = new XmlSerializer(typeof(ApplicationConfig_5037));
            xs.Serialize(m_wfs, config);
            m_wfs.Close();
        }

        #endregion
    }
}
