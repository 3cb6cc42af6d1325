namespace ServerSIP
{
    /// <summary>
    /// Passes SIP transfer events straight to the ZalvinorSIP engine.
    /// </summary>
    internal class cZalvinorTransfer
    {
        // 모든 함수의 결과 리턴값 : true - 성공, false - 실패
        // 이 코드가 실행되기 전에 UserList는 초기화 되어 있어야 함

        #region (함수) 생성자, 소멸자

        public cZalvinorTransfer()
        {
        }

        #endregion

        #region (함수) 메인

        // 호 전환 통지
        public void OnCallSessionTransferBlind(int nTransfererSessionId, int nTransfererChannelId, string sTransferer, string sTransferee, string sTransferTo)
        {
            // ZalvinorSIP 호 전환 처리 수행
            cZalvinorServerSIP.mZalvinorSIP.AcceptTransferBlind(nTransfererSessionId, sTransferer, sTransferee, sTransferee, sTransferTo, "", 30);
        }
        /// <summary>
        /// A consulted transfer joins the transferer's session with the session already set up to
        /// the target.
        /// </summary>
        public void OnCallSessionTransferConsult(int nTransfererSessionId, int nTransfererChannelId, int nTransferToSessionId, int nTransferToChannelId, string sTransferer, string sTransferee, string sTransferTo)
        {
            // ZalvinorSIP 호 전환 처리 수행
            cZalvinorServerSIP.mZalvinorSIP.AcceptTransferConsult(nTransfererSessionId, nTransferToSessionId);
        }
        #endregion
    }
}
