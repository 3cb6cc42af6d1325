/*
 * Handles calls to the listen-in feature. Only sessions from users whose type is admin are
 * answered; every other caller gets 403. An answered session has its voice type set to the admin
 * audio type and is played a shared wave on channel zero while it waits. Attach events then stop
 * or restart that wave. The static wave id is shared by all sessions and is -1 when nothing is
 * loaded, so LoadMusic must succeed before any music plays.
 */
namespace ServerSIP
{
    internal class cZalvinorStealthListen
    {
        // 모든 함수의 결과 리턴값 : true - 성공, false - 실패
        // 이 코드가 실행되기 전에 UserList는 초기화 되어 있어야 함

        #region (상수, 멤버변수)

        private static int m_nMusicWaitingStealthListenId = -1;
        #endregion

        #region (함수) 초기화

        // 모든 내용을 초기화
        public static void ResetAll()
        {
            // Only the stored id is dropped, so StartMusic and StopMusic do nothing until
            // LoadMusic succeeds again.
            m_nMusicWaitingStealthListenId = -1;
        }

        #endregion

        #region (함수) 메인

        // 감청 전화 착신
        public static void OnIncomingCall(int nSessionId, string sCallerName, string sCallerId, string sDialNo, int nFromPeerType, string sFromPeerName, string sRouteUID)
        {
            // 전화가 등록 사용자의 송출이 아니면 거절
            if (nFromPeerType != cZalvinorServerCOM.ZALVINOR_PEER_TYPE_USER || !cZalvinorUser.IsUserTypeAdmin(sFromPeerName))
            {
                // The 403 goes to any caller that is not a registered user, and to any user whose
                // type is not admin.
                cZalvinorServerSIP.mZalvinorSIP.RejectCallSession(nSessionId, 403, "Forbidden");
                return;
            }

            cZalvinorServerSIP.mZalvinorSIP.AcceptCallSession(nSessionId, sCallerName, sCallerId, sDialNo, "", sRouteUID);

            cZalvinorServerSIP.mZalvinorSIP.AdjustCallSessionVoiceType(nSessionId, -1, cZalvinorServerCOM.ZALVINOR_AUDIO_TYPE_ADMIN);

            // Outgoing call이 연결된 이후에 음원을 스트리밍
            StartMusic(nSessionId, cZalvinorServerCOM.ZALVINOR_CALL_CHANNEL_ZERO);
        }
        // 감청이 붙었음
        public static void OnStealthListenerAttached(int nAttachType, int nStealthSessionId, int nAttachSessionId, int nAttachChannelId)
        {
            // Attach type 0 restarts the waiting music on the listening session and type 1 stops
            // it; any other type is ignored.
            if (nAttachType == 0)
            {
                // 음원을 스트리밍
                StartMusic(nStealthSessionId, cZalvinorServerCOM.ZALVINOR_CALL_CHANNEL_ZERO);
                return;
            }
            if (nAttachType == 1)
            {
                StopMusic(nStealthSessionId);
                return;
            }
        }

        #endregion

        #region (함수) 음원 관리

        // IVR 음원 파일을 로딩
        public static bool LoadMusic(string sFileName)
        {
            if (m_nMusicWaitingStealthListenId != -1)
            {
                // The previous wave is unloaded first, so a reload replaces it instead of leaving
                // two loaded.
                cZalvinorServerSIP.mZalvinorSIP.UnLoadWaveID(m_nMusicWaitingStealthListenId);
                m_nMusicWaitingStealthListenId = -1;
            }
            m_nMusicWaitingStealthListenId = cZalvinorServerSIP.mZalvinorSIP.LoadWaveFile(sFileName);
            // A result of -1 from LoadWaveFile means the load failed; the id then stays -1 and no
            // music plays.
            if (m_nMusicWaitingStealthListenId == -1)
            {
                return false;
            }
            return true;
        }

        // 음원 출력을 시작
        private static bool StartMusic(int nSessionId, int nChannelId)
        {
            int nMusicId = m_nMusicWaitingStealthListenId;
            // When no wave is loaded, an accepted call hears nothing and this returns false.
            if (nMusicId == -1)
            {
                return false;
            }

            // 음원 출력 시작(특정 호 세션으로)
            if(!cZalvinorServerSIP.mZalvinorSIP.PlayWaveStartToCallSession(nSessionId, nChannelId, nMusicId, true, 0))
            {
                return false;
            }
            return true;
        }

        // 음원 출력을 정지
        private static void StopMusic(int nSessionId)
        {
            // Without a loaded wave nothing can be playing, so no stop request is sent.
            if (m_nMusicWaitingStealthListenId == -1)
            {
                return;
            }
            // 음원 출력 정지(특정 호 세션으로)
            cZalvinorServerSIP.mZalvinorSIP.PlayWaveStopToCallSession(nSessionId, -1, -1);
        }
        #endregion
    }
}
