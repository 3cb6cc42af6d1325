/*
 * Stores call queues in the registry, one subkey per queue under Queues. Each queue key holds the
 * queue name, the ProcessMode and ProcessType integers and two wave file names, and each agent is
 * a child subkey holding a UserName value. AddQueue clears a queue and rewrites it through private
 * helpers, each of which opens its own cStoreRegistry. GetQueue reads the same pieces back and
 * uses defaults for anything missing. The public GetQueueAgentNameAll lists agents by child key
 * name.
 */
using System.Collections;

namespace ServerSIP
{
    internal class cStoreQueue
    {
        private const string QUEUE_ROOT_PATH = @"Queues\";

        #region (함수) 큐 정보 관리

        // 큐 정보를 추가
        public static bool AddQueue(string sQueueName, int nProcessMode, int nProcessType, ArrayList objAgentList, string sMusicFileName, string sDialToneFileName)
        {
            // The whole tree, agents included, is removed first so that agents dropped from
            // objAgentList do not remain. With an empty name this call does nothing, and the check
            // below then returns false.
            RemoveQueue(sQueueName);
            if (sQueueName.Length == 0)
            {
                return false;
            }

            string sKeyName = QUEUE_ROOT_PATH + sQueueName;
            cStoreRegistry objRegistry = new cStoreRegistry();
            // If this first write fails, nothing else is stored. After it succeeds, the results of
            // the helpers are not checked.
            if (!objRegistry.SetTEXT(sKeyName, "QueueName", sQueueName))
            {
                objRegistry.Close();
                return false;
            }

            // The agents are written before the mode and file values, but everything lands in the
            // same queue key or its children, so the order does not change what is stored.
            AddQueueAgentNameAll(sQueueName, objAgentList);
            SetQueueProcessMode(sQueueName, nProcessMode, nProcessType);
            SetMediaFiles(sQueueName, sMusicFileName, sDialToneFileName);

            objRegistry.Close();
            return true;
        }
        // 큐 정보를 제거
        public static void RemoveQueue(string sQueueName)
        {
            if (sQueueName.Length == 0)
            {
                return;
            }
            string sKeyName = QUEUE_ROOT_PATH + sQueueName;
            cStoreRegistry objRegistry = new cStoreRegistry();
            objRegistry.DeleteSubKey(sKeyName);
            objRegistry.Close();
        }
        // 전체 큐명을 반환
        public static void GetQueueNameAll(ref ArrayList objList)
        {
            objList.Clear();
            string sKeyName = QUEUE_ROOT_PATH;
            cStoreRegistry objRegistry = new cStoreRegistry();
            objRegistry.EnumSubKeys(sKeyName, ref objList);
            objRegistry.Close();
        }
        // 큐 정보 반환
        public static void GetQueue(string sQueueName, ref int nProcessMode, ref int nProcessType, ref ArrayList objAgentList, ref string sMusicFileName, ref string sDialToneFileName)
        {
            // There is no name check here. Each ref argument is filled from the key or set to its
            // default: an unknown queue gives round robin mode, free type, an empty agent list,
            // Queue.wav and DialTone.wav.
            GetQueueProcessMode(sQueueName, ref nProcessMode, ref nProcessType);
            GetQueueAgentNameAll(sQueueName, ref objAgentList);
            GetMediaFiles(sQueueName, ref sMusicFileName, ref sDialToneFileName);
        }
        #endregion

        #region (함수) 상담원 대기 중 청취 음원 관리

        // 음원 파일명 설정
        private static bool SetMediaFiles(string sQueueName, string sMusicFileName, string sDialToneFileName)
        {
            string sKeyName = QUEUE_ROOT_PATH + sQueueName;
            cStoreRegistry objRegistry = new cStoreRegistry();
            objRegistry.SetTEXT(sKeyName, "MusicFileName", sMusicFileName);
            objRegistry.SetTEXT(sKeyName, "DialToneFileName", sDialToneFileName);
            objRegistry.Close();

            return true;
        }
        // 음원 파일명 반환
        private static void GetMediaFiles(string sQueueName, ref string sMusicFileName, ref string sDialToneFileName)
        {
            string sKeyName = QUEUE_ROOT_PATH + sQueueName;
            cStoreRegistry objRegistry = new cStoreRegistry();
            // The music wave defaults to Queue.wav and the dial tone to DialTone.wav when either
            // value or the queue key is missing.
            objRegistry.GetTEXT(sKeyName, "MusicFileName", ref sMusicFileName, "Queue.wav");
            objRegistry.GetTEXT(sKeyName, "DialToneFileName", ref sDialToneFileName, "DialTone.wav");
            objRegistry.Close();
        }
        #endregion
        #region (함수) 큐잉 방식 관리

        // 큐잉 방식 설정
        private static bool SetQueueProcessMode(string sQueueName, int nProcessMode, int nProcessType)
        {
            if (sQueueName.Length == 0)
            {
                return false;
            }

            string sKeyName = QUEUE_ROOT_PATH + sQueueName;
            cStoreRegistry objRegistry = new cStoreRegistry();
            objRegistry.SetINT(sKeyName, "ProcessMode", nProcessMode);
            objRegistry.SetINT(sKeyName, "ProcessType", nProcessType);
            objRegistry.Close();

            return true;
        }
        // 큐잉 방식 반환
        private static void GetQueueProcessMode(string sQueueName, ref int nProcessMode, ref int nProcessType)
        {
            string sKeyName = QUEUE_ROOT_PATH + sQueueName;
            cStoreRegistry objRegistry = new cStoreRegistry();
            objRegistry.GetINT(sKeyName, "ProcessMode", ref nProcessMode, cZalvinorServerCOM.ZALVINOR_QUEUE_PROCESS_MODE_ROUND_ROBIN);
            objRegistry.GetINT(sKeyName, "ProcessType", ref nProcessType, cZalvinorServerCOM.ZALVINOR_QUEUE_PROCESS_TYPE_FREE);
            objRegistry.Close();
        }
        #endregion

        #region (함수) 큐잉 대상 사용자 관리

        // 큐잉 대상자명을 추가
        private static void AddQueueAgentNameAll(string sQueueName, ArrayList objList)
        {
            if (sQueueName.Length == 0)
            {
                return;
            }

            // A single registry instance serves every agent write in the loop and is closed once
            // afterwards.
            cStoreRegistry objRegistry = new cStoreRegistry();

            foreach (string sAgent in objList)
            {
                // For example, queue Support and agent 201 give the key Queues\Support\201 with
                // UserName 201. A repeated agent name writes the same key again and leaves one
                // entry.
                string sKeyName = QUEUE_ROOT_PATH + sQueueName + "\\" + sAgent;
                objRegistry.SetTEXT(sKeyName, "UserName", sAgent);
            }
            objRegistry.Close();
        }
        // 전체 큐잉 대상자명을 반환
        public static void GetQueueAgentNameAll(string sQueueName, ref ArrayList objList)
        {
            // EnumSubKeys clears the list again and returns child key names only, so values such
            // as QueueName are not mixed into the agent list.
            objList.Clear();
            string sKeyName = QUEUE_ROOT_PATH + sQueueName;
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
            bool bRet = objRegistry.IsKeyExist(QUEUE_ROOT_PATH);
            objRegistry.Close();

            return bRet;
        }
        #endregion
    }

}
