/*
 * Stores ring groups in the registry, one subkey per group under RingGroups. Each group key holds
 * a RingGroupName value and the ProcessMode and ProcessType integers, and each target user is a
 * child subkey holding a UserName value. AddGroup deletes a group and rebuilds it through private
 * helpers, each of which opens its own cStoreRegistry. GetGroup reads the targets and mode back,
 * using ring-all and free as the defaults when nothing is stored.
 */
using System.Collections;

namespace ServerSIP
{
    internal class cStoreRingGroup
    {
        private const string RING_GROUP_ROOT_PATH = @"RingGroups\";

        #region (함수) 링그룹 정보 관리

        // 링그룹 정보를 추가
        public static bool AddGroup(string sGroupName, int nProcessMode, int nProcessType, ArrayList objAgentList)
        {
            // Removing first drops targets that are missing from the new list. With an empty name
            // nothing is removed, and the check below then returns false.
            RemoveGroup(sGroupName);
            if (sGroupName.Length == 0)
            {
                return false;
            }

            string sKeyName = RING_GROUP_ROOT_PATH + sGroupName;
            cStoreRegistry objRegistry = new cStoreRegistry();
            // A failed first write stops here, before any target or mode is stored.
            if (!objRegistry.SetTEXT(sKeyName, "RingGroupName", sGroupName))
            {
                objRegistry.Close();
                return false;
            }

            // Once the name value is written, the results of the helpers are not checked.
            AddGroupAgentNameAll(sGroupName, objAgentList);
            SetGroupProcessMode(sGroupName, nProcessMode, nProcessType);

            objRegistry.Close();
            return true;
        }
        // 링그룹 정보를 제거
        public static void RemoveGroup(string sGroupName)
        {
            if (sGroupName.Length == 0)
            {
                return;
            }
            string sKeyName = RING_GROUP_ROOT_PATH + sGroupName;
            cStoreRegistry objRegistry = new cStoreRegistry();
            objRegistry.DeleteSubKey(sKeyName);
            objRegistry.Close();
        }
        // 전체 링그룹명을 반환
        public static void GetGroupNameAll(ref ArrayList objList)
        {
            // EnumSubKeys clears objList before filling it, so the caller's old contents never
            // remain.
            string sKeyName = RING_GROUP_ROOT_PATH;
            cStoreRegistry objRegistry = new cStoreRegistry();
            objRegistry.EnumSubKeys(sKeyName, ref objList);
            objRegistry.Close();
        }
        // 링그룹 정보 반환
        public static bool GetGroup(string sGroupName, ref int nProcessMode, ref int nProcessType, ref ArrayList objAgentList)
        {
            if (sGroupName.Length == 0)
            {
                return false;
            }
            // Targets are listed by child key name. For an unknown group the list comes back empty
            // and the mode and type take their defaults.
            GetGroupAgentNameAll(sGroupName, ref objAgentList);
            GetGroupProcessMode(sGroupName, ref nProcessMode, ref nProcessType);
            return true;
        }
        #endregion

        #region (함수) 링 방식 관리

        // 링 방식 설정
        private static bool SetGroupProcessMode(string sGroupName, int nProcessMode, int nProcessType)
        {
            if (sGroupName.Length == 0)
            {
                return false;
            }

            string sKeyName = RING_GROUP_ROOT_PATH + sGroupName;
            cStoreRegistry objRegistry = new cStoreRegistry();
            objRegistry.SetINT(sKeyName, "ProcessMode", nProcessMode);
            objRegistry.SetINT(sKeyName, "ProcessType", nProcessType);
            objRegistry.Close();

            return true;
        }
        // 링 방식 반환
        private static bool GetGroupProcessMode(string sGroupName, ref int nProcessMode, ref int nProcessType)
        {
            if (sGroupName.Length == 0)
            {
                return false;
            }

            string sKeyName = RING_GROUP_ROOT_PATH + sGroupName;
            cStoreRegistry objRegistry = new cStoreRegistry();
            // Defaults apply to each value separately: a key that holds a ProcessType but no
            // ProcessMode keeps its stored type and gets ring-all as the mode.
            objRegistry.GetINT(sKeyName, "ProcessMode", ref nProcessMode, cZalvinorServerCOM.ZALVINOR_RING_GROUP_PROCESS_MODE_RING_ALL);
            objRegistry.GetINT(sKeyName, "ProcessType", ref nProcessType, cZalvinorServerCOM.ZALVINOR_RING_GROUP_PROCESS_TYPE_FREE);
            objRegistry.Close();

            return true;
        }
        #endregion

        #region (함수) 수신 대상 사용자 관리

        // 수신 대상자명을 추가
        private static void AddGroupAgentNameAll(string sGroupName, ArrayList objList)
        {
            if (sGroupName.Length == 0)
            {
                return;
            }

            cStoreRegistry objRegistry = new cStoreRegistry();

            foreach (string sAgent in objList)
            {
                // For example, group Desk and user 301 give the key RingGroups\Desk\301; repeating
                // a name rewrites the same key.
                string sKeyName = RING_GROUP_ROOT_PATH + sGroupName + "\\" + sAgent;
                objRegistry.SetTEXT(sKeyName, "UserName", sAgent);
            }
            objRegistry.Close();
        }
        // 전체 수신 대상자명을 반환
        private static void GetGroupAgentNameAll(string sGroupName, ref ArrayList objList)
        {
            // On an empty name the list is returned as passed, without being cleared; GetGroup
            // never reaches this with an empty name.
            if (sGroupName.Length == 0)
            {
                return;
            }

            string sKeyName = RING_GROUP_ROOT_PATH + sGroupName;
            cStoreRegistry objRegistry = new cStoreRegistry();
            objRegistry.EnumSubKeys(sKeyName, ref objList);
            objRegistry.Close();
        }

        #endregion

        #region (함수) 유틸리티

        // 저장되어 있는 설정값이 있는지 검출
        public static bool IsDataStored()
        {
            cStoreRegistry objRegistry = new cStoreRegistry();
            bool bRet = objRegistry.IsKeyExist(RING_GROUP_ROOT_PATH);
            objRegistry.Close();

            return bRet;
        }
        #endregion
    }

}
