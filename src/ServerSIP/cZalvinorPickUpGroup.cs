/*
 * Keeps call pickup groups matched between the engine and cStoreCallPickUp. Adding a group first
 * removes any group of that name from both, creates it in the engine, adds each member, and then
 * stores the name with the whole member list. LoadCallPickUpGroup replays every stored group
 * through this same path.
 */
using System.Collections;

namespace ServerSIP
{
    /// <summary>
    /// Call pickup groups: kept in the ZalvinorSIP engine and under the CallPickUpGroups registry key.
    /// </summary>
    internal class cZalvinorPickUpGroup
    {
        public static bool AddCallPickUpGroup(string sGroupName, ArrayList objMemberList)
        {
            if (cZalvinorServerSIP.mZalvinorSIP.IsInitialized() == false || sGroupName.Length == 0)
            {
                return false;
            }

            // A group of the same name is replaced, members included.
            RemoveCallPickUpGroup(sGroupName);

            if (!cZalvinorServerSIP.mZalvinorSIP.AddCallPickUpGroup(sGroupName))
            {
                return false;
            }
            // The result of each member add is not checked, and the store receives the full
            // objMemberList either way.
            foreach (string sUserName in objMemberList)
            {
                cZalvinorServerSIP.mZalvinorSIP.AddCallPickUpGroupMember(sGroupName, sUserName);
            }

            cStoreCallPickUp.AddGroup(sGroupName, objMemberList);
            return true;
        }

        public static void RemoveCallPickUpGroup(string sGroupName)
        {
            if (cZalvinorServerSIP.mZalvinorSIP.IsInitialized() == false || sGroupName.Length == 0)
            {
                return;
            }
            cZalvinorServerSIP.mZalvinorSIP.RemoveCallPickUpGroup(sGroupName);
            cStoreCallPickUp.RemoveGroup(sGroupName);
        }

        /// <summary>
        /// There is no initialization check here. While the engine is stopped, AddCallPickUpGroup
        /// returns false before removing anything, so the stored groups stay as they were.
        /// </summary>
        public static void LoadCallPickUpGroup()
        {
            ArrayList objList = new ArrayList();
            cStoreCallPickUp.GetGroupNameAll(ref objList);

            foreach (string sGroupName in objList)
            {
                ArrayList objMemberList = new ArrayList();
                cStoreCallPickUp.GetGroup(sGroupName, ref objMemberList);
                AddCallPickUpGroup(sGroupName, objMemberList);
            }
        }
    }
}
