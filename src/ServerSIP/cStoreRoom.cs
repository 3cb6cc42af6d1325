/*
 * Keeps conference rooms in the registry as one subkey per room under Rooms, named by the room
 * name and holding a RoomNo string. Each method opens and closes its own cStoreRegistry.
 * GetRoomNameAll returns the room names as subkey names, and GetRoom returns an empty number for
 * an unknown room.
 */
using System.Collections;

namespace ServerSIP
{
    internal class cStoreRoom
    {
        private const string ROOM_ROOT_PATH = @"Rooms\";

        #region (함수) 컨퍼런스룸 정보 관리

        // 컨퍼런스룸 번호 정보를 추가
        public static bool AddRoom(string sRoomName, string sRoomNo)
        {
            // The empty-name check stops the number from being written onto the Rooms key itself.
            if (sRoomName.Length == 0)
            {
                return false;
            }

            string sKeyName = ROOM_ROOT_PATH + sRoomName;
            cStoreRegistry objRegistry = new cStoreRegistry();
            // The number is not checked here; cZalvinorRoom.AddRoom refuses empty numbers before
            // calling this.
            bool bRet = objRegistry.SetTEXT(sKeyName, "RoomNo", sRoomNo);
            objRegistry.Close();
            return bRet;
        }
        // 컨퍼런스룸 번호 정보를 반환
        public static void GetRoom(string sRoomName, ref string sRoomNo)
        {
            // There is no name check here; if the key or the RoomNo value is missing, sRoomNo is
            // set to an empty string.
            string sKeyName = ROOM_ROOT_PATH + sRoomName;
            cStoreRegistry objRegistry = new cStoreRegistry();
            objRegistry.GetTEXT(sKeyName, "RoomNo", ref sRoomNo, "");
            objRegistry.Close();
        }
        // 컨퍼런스룸 정보를 제거
        public static void RemoveRoom(string sRoomName)
        {
            if (sRoomName.Length == 0)
            {
                return;
            }
            string sKeyName = ROOM_ROOT_PATH + sRoomName;
            cStoreRegistry objRegistry = new cStoreRegistry();
            // This removes the whole room key, and a missing room is ignored.
            objRegistry.DeleteSubKey(sKeyName);
            objRegistry.Close();
        }
        // 전체 컨퍼런스룸명을 반환
        public static void GetRoomNameAll(ref ArrayList objList)
        {
            objList.Clear();
            string sKeyName = ROOM_ROOT_PATH;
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
            bool bRet = objRegistry.IsKeyExist(ROOM_ROOT_PATH);
            objRegistry.Close();

            return bRet;
        }
        #endregion
    }
}
