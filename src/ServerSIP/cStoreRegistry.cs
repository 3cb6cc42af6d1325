/*
 * Wraps the Windows registry for the settings store classes. The constructor opens the
 * application's root key under HKEY_CURRENT_USER, creating it if needed, and holds it in m_hKey;
 * every other method works on subkeys relative to that root, and Close releases it. Each Set, Get,
 * delete and enumerate call opens its subkey, does one operation and closes it, so one instance
 * can serve many calls in any order until Close. The getters fill the caller's ref argument with
 * the supplied default whenever the key or value is missing.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Collections;

namespace ServerSIP
{
    /// <summary>
    /// Reads and writes settings under HKEY_CURRENT_USER\SOFTWARE\ZalvinorServerSIPv6; each instance
    /// keeps its root key open until Close is called.
    /// </summary>
    internal class cStoreRegistry
    {
        private const string REGISTRY_ROOT_PATH = @"SOFTWARE\ZalvinorServerSIPv6";

        /// <summary>
        /// This is the root for every relative path. It is null after Close, and then CreateKey and
        /// OpenKey return null, so later Set calls fail and Get calls return defaults.
        /// </summary>
        private RegistryKey m_hKey;


        #region (함수)

        public cStoreRegistry()
        {
            Open();
        }

        // 레지스트리의 키를 여는 함수
        // objRegistry = new cStoreRegistry()로 설정되기 때문에 별도로 Open 함수를 호출할 필요가 없는 것.
        private void Open()
        {
            // The guard stops a repeated Open on a live instance from replacing a handle that is
            // already open.
            if (m_hKey != null)
            {
                return;
            }
            // CreateSubKey opens the root if it exists and creates it otherwise, so a first run
            // starts with an empty store instead of failing.
            m_hKey = Registry.CurrentUser.CreateSubKey(REGISTRY_ROOT_PATH);
        }

        // 레지스트리의 키를 닫아주는 함수
        public void Close()
        {
            if (m_hKey != null)
            {
                m_hKey.Close();
                m_hKey = null;
            }
        }

        // 레지스트리 키
        private RegistryKey CreateKey(string sKeyName)
        {
            if (m_hKey == null)
            {
                return null;
            }
            // An empty name is refused so that callers cannot write values straight onto the root.
            if (sKeyName.Length == 0)
            {
                return null;
            }
            // CreateSubKey creates every missing key along a path such as Queues\Support\201 in
            // one call.
            RegistryKey hKey = m_hKey.CreateSubKey(sKeyName);
            return hKey;
        }

        // 레지스트리 키
        private RegistryKey OpenKey(string sKeyName, bool bWritable)
        {
            if (m_hKey == null)
            {
                return null;
            }
            if (sKeyName.Length == 0)
            {
                return null;
            }
            // OpenSubKey returns null when the key is absent, and callers use that null as the
            // not-found signal.
            return m_hKey.OpenSubKey(sKeyName, bWritable);
        }

        ////////////////////////////////////////////////////////////////////////////////////
        #region (함수) 레지스트리 데이터 Set 함수

        // 문자열형
        public bool SetTEXT(string sKeyName, string sValueName, string sValueData)
        {
            if (sValueName.Length == 0)
            {
                return false;
            }

            RegistryKey hKey = CreateKey(sKeyName);
            if (hKey == null)
            {
                return false;
            }

            // The subkey handle is closed right after the write, so between calls only m_hKey
            // stays open.
            hKey.SetValue(sValueName, sValueData, RegistryValueKind.String);
            hKey.Close();

            return true;
        }

        // 정수형
        public bool SetINT(string sKeyName, string sValueName, int nValueData)
        {
            if (sValueName.Length == 0)
            {
                return false;
            }

            RegistryKey hKey = CreateKey(sKeyName);
            if (hKey == null)
            {
                return false;
            }

            hKey.SetValue(sValueName, nValueData, RegistryValueKind.DWord);
            hKey.Close();

            return true;
        }

        // Boolean형
        public bool SetBOOL(string sKeyName, string sValueName, bool bValueData)
        {
            // Booleans are stored as DWORD 1 or 0 so that GetBOOL can read them back through
            // GetINT.
            int nValueData;

            if (bValueData == true)
            {
                nValueData = 1;
            }
            else
            {
                nValueData = 0;
            }
            return SetINT(sKeyName, sValueName, nValueData);
        }
        #endregion


        #region (함수) 레지스트리 데이터 Get 함수

        // 문자열형
        public void GetTEXT(string sKeyName, string sValueName, ref string sValueData, string sValueDefault)
        {
            if (sValueName.Length == 0)
            {
                sValueData = sValueDefault;
                return;
            }
            RegistryKey objRegKey = OpenKey(sKeyName, false);
            if (objRegKey == null)
            {
                sValueData = sValueDefault;
                return;
            }

            // GetValue returns sValueDefault when the value name is absent; the result is cast to
            // string.
            sValueData = (string)objRegKey.GetValue(sValueName, sValueDefault);
            objRegKey.Close();
        }

        // 정수형
        public bool GetINT(string sKeyName, string sValueName, ref int nValueData, int nValueDefault)
        {
            if (sValueName.Length == 0)
            {
                nValueData = nValueDefault;
                return false;
            }
            RegistryKey objRegKey = OpenKey(sKeyName, false);
            if (objRegKey == null)
            {
                nValueData = nValueDefault;
                return false;
            }

            // For example, a missing ServerPort value inside an existing key gives nValueDefault
            // and returns true. Only a missing key or an empty value name returns false.
            nValueData = (int)objRegKey.GetValue(sValueName, nValueDefault);
            objRegKey.Close();

            return true;
        }

        // Boolean형
        public void GetBOOL(string sKeyName, string sValueName, ref bool bValueData, bool bValueDefault)
        {
            int nValueData = 0;
            int nValueDefault;

            if (bValueDefault == true)
            {
                nValueDefault = 1;
            }
            else
            {
                nValueDefault = 0;
            }

            // A false result from GetINT means the key was missing or the name was empty, so the
            // caller's bool default is used directly.
            if (!GetINT(sKeyName, sValueName, ref nValueData, nValueDefault))
            {
                bValueData = bValueDefault;
                return;
            }

            // Any nonzero DWORD, such as 1 or 5, reads as true; only 0 reads as false.
            if (nValueData == 0)
            {
                bValueData = false;
            }
            else
            {
                bValueData = true;
            }
        }
        #endregion

        #region (함수) 레지스트리 데이터 Delete 함수

        // 레지스트리 서브키 제거
        public void DeleteSubKey(string sKeyName)
        {
            if (sKeyName.Length == 0)
            {
                return;
            }
            // This deletes the key and all of its subkeys; passing false means a missing key is
            // ignored instead of raising an exception.
            m_hKey.DeleteSubKeyTree(sKeyName, false);
        }

        // 레지스트리 데이터 제거
        public bool DeleteValue(string sKeyRootName, string sValueName)
        {
            if (sValueName.Length == 0)
            {
                return false;
            }

            RegistryKey objRegKey = OpenKey(sKeyRootName, true);
            if (objRegKey == null)
            {
                return false;
            }

            // Passing false ignores a missing value, so deleting the same value twice still
            // returns true.
            objRegKey.DeleteValue(sValueName, false);
            objRegKey.Close();

            return true;
        }

        #endregion

        #region (함수) 서브키 반환 함수

        // 전체 서브키 이름 검출
        public bool EnumSubKeys(string sKeyRootName, ref ArrayList objList)
        {
            // The list is cleared first, so when the key is missing the caller gets an empty list
            // along with false.
            objList.Clear();

            RegistryKey objRegKey = OpenKey(sKeyRootName, false);
            if (objRegKey == null)
            {
                return false;
            }

            string[] saNameList = objRegKey.GetSubKeyNames();

            for (int i = 0; i < saNameList.Length; i++)
            {
                objList.Add(saNameList[i]);
            }

            objRegKey.Close();

            return true;
        }

        #endregion


        #region (함수) 유틸리티

        // 레지스트리 키의 유무 확인
        public bool IsKeyExist(string sKeyName)
        {
            // Existence is tested by opening the key read-only and closing it again. An empty name
            // returns false because OpenKey refuses it.
            RegistryKey objRegKey = OpenKey(sKeyName, false);
            if (objRegKey == null)
            {
                return false;
            }
            objRegKey.Close();
            return true;
        }
        #endregion
        #endregion
    }

}
