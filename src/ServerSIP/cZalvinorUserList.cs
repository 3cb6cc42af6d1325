/*
 * Keeps the in-memory set of users in a cZalvinorHashText keyed by user name, sized from two
 * cDefine.ARRAY_SIZE values. Each method passes straight through to the hash table. AddUser
 * replaces any existing entry with the same name.
 */
using System.Collections;

namespace ServerSIP
{
    /// <summary>
    /// Holds cZalvinorUser objects keyed by user name, for up to 512 * 2 = 1024 slots.
    /// </summary>
    internal class cZalvinorUserList
    {
        cZalvinorHashText m_objDataList;

        public cZalvinorUserList()
        {
            m_objDataList = new cZalvinorHashText((int)cDefine.ARRAY_SIZE.ARRAY_SIZE_512 * (int)cDefine.ARRAY_SIZE.ARRAY_SIZE_2);
        }

        public void AddUser(string sUserName, bool bBlocked, int nVoiceTypeId)
        {
            // Removing first turns AddUser into a replace: the old object, with its blocked flag
            // and voice type, is dropped for a new one built from the arguments.
            m_objDataList.RemoveData(sUserName);

            cZalvinorUser objZalvinorUser = new cZalvinorUser(sUserName, bBlocked, nVoiceTypeId);

            m_objDataList.AddData(sUserName, objZalvinorUser);
        }

        public cZalvinorUser GetUser(string sUserName)
        {
            return (cZalvinorUser)m_objDataList.FindData(sUserName);
        }

        public bool IsExist(string sUserName)
        {
            return m_objDataList.IsExistData(sUserName);
        }

        public void RemoveUser(string sUserName)
        {
            m_objDataList.RemoveData(sUserName);
        }

        public void GetUserAll(ref ArrayList objList)
        {
            m_objDataList.GetNameAll(ref objList);
        }

        public void ClearAll()
        {
            m_objDataList.ClearAll();
        }
    }
}
