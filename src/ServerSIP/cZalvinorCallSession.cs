using System.Collections;

namespace ServerSIP
{
    /// <summary>
    /// Registers the call routes of each user with the ZalvinorSIP engine and removes them again.
    /// </summary>
    internal class cZalvinorCallSession
    {
        // Route UIDs added for each user name, so that RemoveUserRoute removes exactly those.
        static Hashtable m_objUserRouteList = new Hashtable();

        // Calls to the login reach the user; where sToPeerName names a line, the user's calls that
        // start with sUserPrefix go out through that line with sDialPrefix.
        public static void AddUserRoute(string sUserName, string sUserPrefix, string sDialPrefix, string sToPeerName)
        {
            RemoveUserRoute(sUserName);

            ArrayList objRouteList = new ArrayList();
            if (cZalvinorServerSIP.mZalvinorSIP.AddUserRouteUID(sUserName, sUserName))
            {
                objRouteList.Add(sUserName);
            }
            if (sToPeerName.Length > 0 && cZalvinorServerSIP.mZalvinorSIP.AddLineRouteUID(sToPeerName, sUserPrefix, sDialPrefix))
            {
                objRouteList.Add(sUserPrefix);
            }
            m_objUserRouteList[sUserName] = objRouteList;
        }

        public static void RemoveUserRoute(string sUserName)
        {
            ArrayList objRouteList = (ArrayList)m_objUserRouteList[sUserName];
            if (objRouteList == null)
            {
                return;
            }
            foreach (string sRouteUID in objRouteList)
            {
                cZalvinorServerSIP.mZalvinorSIP.RemoveRouteUID(sRouteUID);
            }
            m_objUserRouteList.Remove(sUserName);
        }
    }
}
