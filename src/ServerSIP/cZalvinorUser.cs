/*
 * Keeps the in-memory list of SIP user accounts and a count of how many are currently registered,
 * both static and shared by every instance. Static entry points take a login, look up the user,
 * and forward to an instance method that accepts or rejects registration through
 * cZalvinorServerSIP.mZalvinorSIP and writes a status log line. AddUser and RemoveUser keep four
 * places in step: the SIP engine, the call routes, this list and the persistent store. LoadUser
 * rebuilds all four from the store. ResetAll, or constructing a first user, must run before any
 * lookup, since the static list starts null.
 */
using BelbeRex;
using System.Collections;
using System.Windows.Forms;

namespace ServerSIP
{
    class cZalvinorUser : cZalvinorHashTextData
    {
        static cZalvinorUserList m_objUserList;
        /// <summary>
        /// Changes only when a user's m_bRegistered flips, so repeated events for the same state
        /// leave it unchanged.
        /// </summary>
        static int m_nRegisterUserCount;

        bool m_bBlocked;
        bool m_bRegistered;
        int m_nVoiceTypeId;

        public cZalvinorUser(string sUserName, bool bBlocked, int nVoiceTypeId)
        {
            // Creates the shared list lazily; the new user is not added to it here.
            if (m_objUserList == null)
            {
                m_objUserList = new cZalvinorUserList();
            }

            m_bBlocked = bBlocked;
            m_nVoiceTypeId = nVoiceTypeId;
        }
        static public void ResetAll()
        {
            // Clears every user and zeroes the count together, which keeps the count consistent
            // with the now empty list.
            m_nRegisterUserCount = 0;
            m_objUserList = new cZalvinorUserList();
        }
        static cZalvinorUser GetUser(string sUserName)
        {
            return m_objUserList.GetUser(sUserName);
        }
        static public void OnRegisterUser(string sUserLogin, string sDomain, string sUserAgentName, string sFromIP, int nFromPort, int nRegId)
        {
            cZalvinorUser zalvinorUser = GetUser(sUserLogin);
            if (zalvinorUser == null)
            {
                // An unknown login is rejected with 404 Not Found and logged.
                cZalvinorServerSIP.mZalvinorSIP.RejectRegister(nRegId, 404, "Not Found");

                string sStatus = sUserLogin + " " + "user not found.";
                cZalvinorServerSIP.mZalvinorSIP.GenStatusLog(sStatus);
                return;
            }
            zalvinorUser.OnRegister(sUserLogin, nRegId);
        }
        void OnRegister(string sUserLogin, int nRegId)
        {
            // A blocked user gets the same 404 as an unknown one, so the client cannot tell the
            // two apart, and no log line is written.
            if (m_bBlocked == true)
            {
                cZalvinorServerSIP.mZalvinorSIP.RejectRegister(nRegId, 404, "Not Found");
                return;
            }

            // Accepting here only begins authentication; this class handles the outcome in
            // OnRegisterUserSuccess or OnRegisterUserFailed.
            cZalvinorServerSIP.mZalvinorSIP.AuthRegister(nRegId);

            string sStatus = sUserLogin + " " + "user trying to register.";
            cZalvinorServerSIP.mZalvinorSIP.GenStatusLog(sStatus);
        }
        static public void OnRegisterUserSuccess(string sUserLogin, string sFromIP, int nFromPort, int nRegId)
        {
            cZalvinorUser zalvinorUser = GetUser(sUserLogin);
            if (zalvinorUser == null)
            {
                return;
            }
            zalvinorUser.OnRegisterSuccess(sUserLogin);
        }
        void OnRegisterSuccess(string sUserLogin)
        {
            // For example, success, success, then unregister gives counts 1, 1, 0, because a
            // second success for a registered user is not counted twice.
            if (m_bRegistered == false)
            {
                m_nRegisterUserCount++;
            }
            m_bRegistered = true;

            string sStatus = sUserLogin + " " + "user success to register.";
            cZalvinorServerSIP.mZalvinorSIP.GenStatusLog(sStatus);
        }
        static public void OnRegisterUserFailed(string sUserLogin, string sFromIP, int nFromPort, int nRegId)
        {
            cZalvinorUser zalvinorUser = GetUser(sUserLogin);
            if (zalvinorUser == null)
            {
                return;
            }
            zalvinorUser.OnRegisterFailed(sUserLogin);
        }

        void OnRegisterFailed(string sUserLogin)
        {
            // A failure only logs: m_bRegistered stays as it was, so a user who registered earlier
            // remains counted.
            string sStatus = sUserLogin + " " + "user failed to register.";
            cZalvinorServerSIP.mZalvinorSIP.GenStatusLog(sStatus);
        }
        static public void OnUnRegisterUser(string sUserLogin)
        {
            cZalvinorUser zalvinorUser = GetUser(sUserLogin);
            if (zalvinorUser == null)
            {
                return;
            }
            zalvinorUser.OnUnRegister(sUserLogin);
        }
        void OnUnRegister(string sUserLogin)
        {
            // Decrements only from the registered state, so a user who was never counted cannot
            // lower the count.
            if (m_bRegistered == true)
            {
                m_nRegisterUserCount--;
            }
            m_bRegistered = false;

            string sStatus = sUserLogin + " " + "user unregistered successfully.";
            cZalvinorServerSIP.mZalvinorSIP.GenStatusLog(sStatus);
        }
        public static bool AddUser(string sUserName, string sPassword, string sAudioCodecList, bool bBlocked, int nVoiceTypeId, string sUserPrefix, string sDialPrefix, string sToPeerName)
        {
            // Returns false without touching anything when the engine is not initialized or the
            // name is empty.
            if (cZalvinorServerSIP.mZalvinorSIP.IsInitialized() == false || sUserName.Length == 0)
            {
                return false;
            }

            // Removing first makes this a replace. If the engine then refuses the add, false is
            // returned with the old entry already gone from all four places.
            RemoveUser(sUserName);

            if (cZalvinorServerSIP.mZalvinorSIP.AddUser(sUserName, sPassword, sAudioCodecList) == false)
            {
                return false;
            }

            cZalvinorCallSession.AddUserRoute(sUserName, sUserPrefix, sDialPrefix, sToPeerName);

            m_objUserList.AddUser(sUserName, bBlocked, nVoiceTypeId);

            // The store is written last, so it gains the entry only after the engine has accepted
            // it.
            cStoreUser.AddUser(sUserName, sPassword, sAudioCodecList, bBlocked, nVoiceTypeId, sUserPrefix, sDialPrefix, sToPeerName);
            
            return true;
        }
        public static void RemoveUser(string sUserName)
        {
            if (cZalvinorServerSIP.mZalvinorSIP.IsInitialized() == false || sUserName.Length == 0)
            {
                return;
            }

            cZalvinorServerSIP.mZalvinorSIP.RemoveUser(sUserName);

            cZalvinorCallSession.RemoveUserRoute(sUserName);

            m_objUserList.RemoveUser(sUserName);

            cStoreUser.RemoveUser(sUserName);
        }
        public static void LoadUser()
        {
            if (cZalvinorServerSIP.mZalvinorSIP.IsInitialized() == false)
            {
                return;
            }

            // Names are gathered into this separate list first, and each AddUser call then
            // rewrites the store entry for its name.
            ArrayList objList = new ArrayList();

            cStoreUser.GetUserAll(ref objList);

            if (objList.Count == 0)
            {
                return;
            }

            string sPassword = "";
            string sAudioCodecList = "";
            string sUserPrefix = "";
            string sDialPrefix = "";
            string sToPeerName = "";
            bool bBlocked = false;
            int nVoiceTypeId = 0;

            foreach (string sUserName in objList)
            {
                cStoreUser.GetUser(sUserName, ref sPassword, ref sAudioCodecList, ref bBlocked, ref nVoiceTypeId, ref sUserPrefix, ref sDialPrefix, ref sToPeerName);

                AddUser(sUserName, sPassword, sAudioCodecList, bBlocked, nVoiceTypeId, sUserPrefix, sDialPrefix, sToPeerName);
            }
        }
        public static bool IsUserTypeAdmin(string sUserName)
        {
            cZalvinorUser objUser = m_objUserList.GetUser(sUserName);
            if (objUser == null)
            {
                return false;
            }
            // Unknown users are never admin; GetVoiceTypeId below falls back to the normal audio
            // type instead.
            return (objUser.m_nVoiceTypeId == cZalvinorServerCOM.ZALVINOR_AUDIO_TYPE_ADMIN);
        }
        public static int GetVoiceTypeId(string sUserName)
        {
            cZalvinorUser objUser = m_objUserList.GetUser(sUserName);
            if (objUser == null)
            {
                return cZalvinorServerCOM.ZALVINOR_AUDIO_TYPE_NORMAL;
            }
            return objUser.m_nVoiceTypeId;
        }
        public static int GetRegisteredUserCount()
        {
            return m_nRegisterUserCount;
        }
    }
}
