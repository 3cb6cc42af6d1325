using System.Collections;

namespace ServerSIP
{
    /// <summary>
    /// Base class of the entries that cZalvinorHashText keeps.
    /// </summary>
    internal class cZalvinorHashTextData
    {
    }

    /// <summary>
    /// Entries keyed by text, at most the size given to the constructor.
    /// </summary>
    internal class cZalvinorHashText
    {
        int m_nSize;
        Hashtable m_objTable = new Hashtable();

        public cZalvinorHashText(int nSize)
        {
            m_nSize = nSize;
        }

        // A full table or a name already held refuses the entry.
        public bool AddData(string sName, cZalvinorHashTextData objData)
        {
            if (m_objTable.Count >= m_nSize || m_objTable.ContainsKey(sName))
            {
                return false;
            }
            m_objTable.Add(sName, objData);
            return true;
        }

        public void RemoveData(string sName)
        {
            m_objTable.Remove(sName);
        }

        public cZalvinorHashTextData FindData(string sName)
        {
            return (cZalvinorHashTextData)m_objTable[sName];
        }

        public bool IsExistData(string sName)
        {
            return m_objTable.ContainsKey(sName);
        }

        public void GetNameAll(ref ArrayList objList)
        {
            objList.Clear();
            objList.AddRange(m_objTable.Keys);
        }

        public void ClearAll()
        {
            m_objTable.Clear();
        }
    }
}
