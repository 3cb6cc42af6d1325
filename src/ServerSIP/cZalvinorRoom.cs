using System.Collections;

namespace ServerSIP
{
    /// <summary>
    /// Bridges conference-room calls between the ZalvinorSIP engine and the room names kept under the
    /// Rooms registry key.
    /// </summary>
    internal class cZalvinorRoom
    {
        // 모든 함수의 결과 리턴값 : true - 성공, false - 실패
        // 이 코드가 실행되기 전에 UserList와 RoomList는 초기화 되어 있어야 함

        #region (함수) 생성자, 소멸자

        public cZalvinorRoom()
        {
        }

        #endregion

        #region (함수) 메인

        // 컨퍼런스룸 전화 착신 통지
        public void OnIncomingCall(int nSessionId, string sRoomName, ref bool bProcessed)
        {
            // Cleared first so every early return reports the call as not handled by a room.
            bProcessed = false;
            // An empty room name means the call is not for a conference room, so it is left for
            // other handlers.
            if (sRoomName.Length == 0)
            {
                return;
            }

            // The session joins the room before it is answered, so a failed join is rejected with
            // 404 and never answered.
            if (!cZalvinorServerSIP.mZalvinorSIP.AddCallSessionToConferenceRoom(sRoomName, nSessionId))
            {
                cZalvinorServerSIP.mZalvinorSIP.RejectCallSession(nSessionId, 404, "Not Found");
                return;
            }
            if (!cZalvinorServerSIP.mZalvinorSIP.AcceptCallSession(nSessionId, "", "", "", "", ""))
            {
                cZalvinorServerSIP.mZalvinorSIP.RejectCallSession(nSessionId, 404, "Not Found");
                return;
            }
            bProcessed = true;
        }

        #endregion

        #region (함수) 컨퍼런스룸 관리(초기화, 추가, 삭제)

        // 새로운 컨퍼런스룸을 생성하여 관리
        public static bool AddRoom(string sRoomName, string sRoomNo)
        {
            // Rejects work before the engine is initialized or when either name is empty, so no
            // half-made room is stored.
            if ((cZalvinorServerSIP.mZalvinorSIP.IsInitialized() == false) || sRoomName.Length == 0 || sRoomNo.Length == 0)
            {
                return false;
            }

            // Closes any engine room with the same name first, so adding an existing name replaces it
            // instead of duplicating it. Its registry entry stays until the new one is written.
            cZalvinorServerSIP.mZalvinorSIP.CloseConferenceRoom(sRoomName);

            // ZalvinorSIP 컨퍼런스룸 생성
            if (!cZalvinorServerSIP.mZalvinorSIP.OpenConferenceRoom(sRoomName))
            {
                // Undoes a partial open so the engine does not keep a room without its route; a
                // stored room is left in the registry, so a failed reload does not lose it.
                cZalvinorServerSIP.mZalvinorSIP.CloseConferenceRoom(sRoomName);
                return false;
            }
            if (!cZalvinorServerSIP.mZalvinorSIP.AddConferenceRoomRouteUID(sRoomName, sRoomNo))
            {
                cZalvinorServerSIP.mZalvinorSIP.CloseConferenceRoom(sRoomName);
                return false;
            }
            // The registry entry is written only after both engine steps succeed.
            cStoreRoom.AddRoom(sRoomName, sRoomNo);

            return true;
        }

        // 컨퍼런스룸 관리 기능을 제거
        public static void RemoveRoom(string sRoomName)
        {
            // Closes the engine room and then deletes its registry entry.
            if ((cZalvinorServerSIP.mZalvinorSIP.IsInitialized() == false) || sRoomName.Length == 0)
            {
                return;
            }

            // ZalvinorSIP 컨퍼런스룸 소거
            cZalvinorServerSIP.mZalvinorSIP.CloseConferenceRoom(sRoomName);

            cStoreRoom.RemoveRoom(sRoomName);
        }

        // 컨퍼런스룸 정보로부터 컨퍼런스룸을 로딩하여 관리 기능을 제공
        public static void LoadRoom()
        {
            if (cZalvinorServerSIP.mZalvinorSIP.IsInitialized() == false)
            {
                return;
            }

            // Rebuilds every stored room in the engine; each AddRoom call rewrites that room's
            // registry entry.
            ArrayList objList = new ArrayList();
            cStoreRoom.GetRoomNameAll(ref objList);
            if (objList.Count == 0)
            {
                return;
            }

            string sRoomNo = "";
            foreach (string sEntry in objList)
            {
                // A room with no stored number reads as an empty string, and AddRoom then refuses
                // it.
                cStoreRoom.GetRoom(sEntry, ref sRoomNo);
                AddRoom(sEntry, sRoomNo);
            }
        }
        #endregion
    }
}
