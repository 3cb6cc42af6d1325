/*
 * Stores SIP user accounts as named values under one key per user beneath a "Users\" root in a
 * cStoreRegistry store. Public static methods add, read, remove and list users. Each method opens
 * its own cStoreRegistry and closes it at the end, so no store instance is shared between calls.
 * Routing values (user prefix, dial prefix, target peer) sit in the same per-user key but are
 * handled by private helpers, which the public methods call after closing their own store.
 */
using System.Collections;

namespace ServerSIP
{
    class cStoreUser
    {
        /// <summary>
        /// The trailing backslash lets a user name be appended directly to form its key path; for
        /// example, user "100" maps to "Users\100".
        /// </summary>
        private const string USER_ROOT_PATH = "Users\\";
        
        public static bool AddUser(string sUserName, string sPassword, string sAudioCodecList, bool bBlocked, int nVoiceTypeId, string sUserPrefix, string sDialPrefix, string sToPeerName)
        {
            // An empty name would make the key the "Users\" root itself, so it is rejected with
            // false; a null name throws on Length.
            if (sUserName.Length == 0) { return false; }
            string sKeyName = USER_ROOT_PATH + sUserName;

            cStoreRegistry objStore = new cStoreRegistry();
            objStore.SetTEXT(sKeyName, "UserName", sUserName);
            objStore.SetTEXT(sKeyName, "Password", sPassword);
            objStore.SetTEXT(sKeyName, "AudioCodecList", sAudioCodecList);
            objStore.SetBOOL(sKeyName, "Blocked", bBlocked);
            objStore.SetINT(sKeyName, "VoiceTypeId", nVoiceTypeId);
            objStore.Close();
			// Route values go into the same user key through a second store instance, opened after
			// the first one is closed.
			AddUserRoute(sUserName, sUserPrefix,sDialPrefix, sToPeerName);
            return true;
        }

        public static void GetUser(string sUserName, ref string sPassword, ref string sAudioCodecList, ref bool bBlocked, ref int nVoiceTypeId, ref string sUserPrefix, ref string sDialPrefix, ref string sToPeerName)
        {
            // There is no empty-name check here, so an empty name reads values from the root key.
            // Each Get call is given a fallback as its last argument.
            string sKeyName = USER_ROOT_PATH + sUserName;
            cStoreRegistry objStore = new cStoreRegistry();

            objStore.GetTEXT(sKeyName, "Password", ref sPassword,"");
            objStore.GetTEXT(sKeyName, "AudioCodecList", ref sAudioCodecList,"");
            objStore.GetBOOL(sKeyName, "Blocked", ref bBlocked,false);
            objStore.GetINT(sKeyName, "VoiceTypeId", ref nVoiceTypeId,cZalvinorServerCOM.ZALVINOR_AUDIO_TYPE_NORMAL);
            objStore.Close();
			GetUserRoute(sUserName, ref sUserPrefix, ref sDialPrefix, ref sToPeerName);
        }

        public static void RemoveUser(string sUserName)
        {
            if (sUserName.Length == 0) { return; }
            string sKeyName = USER_ROOT_PATH + sUserName;
            cStoreRegistry objStore = new cStoreRegistry();
            // Deleting the subkey removes all values stored under that user, including its route
            // values.
            objStore.DeleteSubKey(sKeyName);
            objStore.Close();
			RemoveUserRoute(sUserName);
        }

        public static void GetUserAll(ref ArrayList objList)
        {
            string sKeyName = USER_ROOT_PATH;
            cStoreRegistry objStore = new cStoreRegistry();
            // The list is passed by ref so EnumSubKeys can fill or replace it with the user key
            // names found under the root.
            objStore.EnumSubKeys(sKeyName, ref objList);
            objStore.Close();
        }

		private static bool AddUserRoute(string sUserName,string sUserPrefix, string sDialPrefix, string sToPeerName)
        {
            if (sUserName.Length == 0) { return false; }
            string sKeyName = USER_ROOT_PATH + sUserName;
            cStoreRegistry objStore = new cStoreRegistry();
            objStore.SetTEXT(sKeyName, "UserPrefix", sUserPrefix);
            objStore.SetTEXT(sKeyName, "DialPrefix", sDialPrefix);
            objStore.SetTEXT(sKeyName, "ToPeerName", sToPeerName);
            objStore.Close();
            return true;
        }

        private static void GetUserRoute(string sUserName, ref string sUserPrefix, ref string sDialPrefix, ref string sToPeerName)
        {
            string sKeyName = USER_ROOT_PATH + sUserName;
            cStoreRegistry objStore = new cStoreRegistry();
            objStore.GetTEXT(sKeyName, "UserPrefix", ref sUserPrefix, "");
            objStore.GetTEXT(sKeyName, "DialPrefix", ref sDialPrefix, "");
            objStore.GetTEXT(sKeyName, "ToPeerName", ref sToPeerName, "");
            objStore.Close();
        }

        private static void RemoveUserRoute(string sUserName)
        {
            if (sUserName.Length == 0) { return; }
            string sKeyName = USER_ROOT_PATH + sUserName;
            cStoreRegistry objStore = new cStoreRegistry();
            objStore.DeleteValue(sKeyName, "UserPrefix");
            objStore.DeleteValue(sKeyName, "DialPrefix");
            objStore.DeleteValue(sKeyName, "ToPeerName");
            objStore.Close();
        }

        public static bool IsDataStored()
        {
            cStoreRegistry objStore = new cStoreRegistry();
            // This reports only whether the root key exists, not whether any user key has been
            // added under it.
            bool bRetVal = objStore.IsKeyExist(USER_ROOT_PATH);
            objStore.Close();
            return bRetVal;
        }
    }
}
