/*
 * Stores call pickup groups in the registry, one subkey per group under CallPickUpGroups. Each
 * group key holds a CallPickUpGroupName value and one child subkey per member, and each member key
 * holds a UserName value. Membership is read back by listing the child subkey names, so a member's
 * name is its key name. AddGroup rebuilds a group from scratch by deleting its tree first. The
 * member helpers are private and are reached only through AddGroup and GetGroup.
 */
using System.Collections;

namespace ServerSIP
{
    internal class cStoreCallPickUp
    {
        private const string CALL_PICKUP_GROUP_ROOT_PATH = @"CallPickUpGroups\";

        #region (함수) 콜 픽업 그룹 정보 관리

        // 콜 픽업 그룹 정보를 추가
        public static bool AddGroup(string sGroupName, ArrayList objMemberList)
        {
            // Deleting before the empty-name check does no harm, because RemoveGroup also ignores
            // an empty name. Deleting first drops members that are no longer in objMemberList: a
            // stored group with 101 and 102 that is re-added with only 101 ends up with just 101.
            RemoveGroup(sGroupName);
            if (sGroupName.Length == 0)
            {
                return false;
            }

            string sKeyName = CALL_PICKUP_GROUP_ROOT_PATH + sGroupName;
            cStoreRegistry objRegistry = new cStoreRegistry();
            // The group key is created here before any member key, so a group with an empty member
            // list still exists and is listed by GetGroupNameAll.
            objRegistry.SetTEXT(sKeyName, "CallPickUpGroupName", sGroupName);

            foreach (string sEntry in objMemberList)
            {
                // Each member write opens its own cStoreRegistry; AddGroupMember skips an empty
                // entry, and its false result is not checked.
                AddGroupMember(sGroupName, sEntry);
            }

            objRegistry.Close();
            return true;
        }
        // 콜 픽업 그룹 정보를 제거
        public static void RemoveGroup(string sGroupName)
        {
            if (sGroupName.Length == 0)
            {
                return;
            }
            string sKeyName = CALL_PICKUP_GROUP_ROOT_PATH + sGroupName;
            cStoreRegistry objRegistry = new cStoreRegistry();
            objRegistry.DeleteSubKey(sKeyName);
            objRegistry.Close();
        }
        // 전체 콜 픽업 그룹명을 반환
        public static void GetGroupNameAll(ref ArrayList objList)
        {
            objList.Clear();
            string sKeyName = CALL_PICKUP_GROUP_ROOT_PATH;
            cStoreRegistry objRegistry = new cStoreRegistry();
            // Only subkey names are returned, and these are the group names; the
            // CallPickUpGroupName values are not read.
            objRegistry.EnumSubKeys(sKeyName, ref objList);
            objRegistry.Close();
        }
        // 콜 픽업 그룹 정보 반환
        public static bool GetGroup(string sGroupName, ref ArrayList objMemberList)
        {
            if (sGroupName.Length == 0)
            {
                return false;
            }
            // This returns true even when the group does not exist; the member list is then empty,
            // because EnumSubKeys clears it and finds no key.
            GetMemberNameAll(sGroupName, ref objMemberList);
            return true;
        }
        #endregion


        #region (함수) 콜 픽업 그룹원 관리
        private static bool AddGroupMember(string sGroupName, string sUserName)
        {
            if (sGroupName.Length == 0 || sUserName.Length == 0)
            {
                return false;
            }
            // For example, group Sales and user 101 give the key CallPickUpGroups\Sales\101, and
            // GetMemberNameAll reads back that key's own name.
            string sKeyName = CALL_PICKUP_GROUP_ROOT_PATH + sGroupName + "\\" + sUserName;
            cStoreRegistry objRegistry = new cStoreRegistry();
            bool bRet = objRegistry.SetTEXT(sKeyName, "UserName", sUserName);
            objRegistry.Close();
            return bRet;
        }
        private static void RemoveGroupMember(string sGroupName, string sUserName)
        {
            if (sGroupName.Length == 0 || sUserName.Length == 0)
            {
                return ;
            }
            string sKeyName = CALL_PICKUP_GROUP_ROOT_PATH + sGroupName + "\\" + sUserName;
            cStoreRegistry objRegistry = new cStoreRegistry();
            objRegistry.DeleteSubKey(sKeyName);
            objRegistry.Close();
        }
        private static void GetMemberNameAll(string sGroupName, ref ArrayList objList)
        {
            objList.Clear();
            if (sGroupName.Length == 0)
            {
                return;
            }

            string sKeyName = CALL_PICKUP_GROUP_ROOT_PATH + sGroupName;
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
            bool bRet = objRegistry.IsKeyExist(CALL_PICKUP_GROUP_ROOT_PATH);
            objRegistry.Close();

            return bRet;
        }
        #endregion
    }
}
