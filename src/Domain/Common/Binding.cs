using System.Collections.Generic;

namespace RfModem.Domain.Common
{
    /// <summary>
    /// バインディング情報格納構造体(グループ型)
    /// </summary>
    public struct BindingGroup
    {
        /// <summary>
        /// BIG-ID設定
        /// </summary>
        private byte m_id;

        /// <summary>
        /// BIG-ID設定を設定および取得
        /// </summary>
        public byte Id
        {
            // Each group entry is three bytes, each 0 to 255. No check ties Mask and Key together.
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// マスクビット設定
        /// </summary>
        private byte m_mask;

        /// <summary>
        /// マスクビット設定を設定および取得
        /// </summary>
        public byte Mask
        {
            get { return m_mask; }
            set { m_mask = value; }
        }

        /// <summary>
        /// キービット設定
        /// </summary>
        private byte m_key;

        /// <summary>
        /// キービット設定を設定および取得
        /// </summary>
        public byte Key
        {
            get { return m_key; }
            set { m_key = value; }
        }
    }

    /// <summary>
    /// バインディング情報格納構造体(個別型)
    /// </summary>
    public struct BindingEach
    {
        /// <summary>
        /// RS-485ユニットID設定
        /// </summary>
        private byte m_unitId;

        /// <summary>
        /// RS-485ユニットID設定を設定および取得
        /// </summary>
        public byte UnitId
        {
            // The unit ID and node ID are both bytes, 0 to 255, and are not checked here.
            get { return m_unitId; }
            set { m_unitId = value; }
        }

        /// <summary>
        /// RS-485ノードID設定
        /// </summary>
        private byte m_nodeId;

        /// <summary>
        /// RS-485ノードID設定を設定および取得
        /// </summary>
        public byte NodeId
        {
            get { return m_nodeId; }
            set { m_nodeId = value; }
        }
    }

    /// <summary>
    /// バインディング情報格納構造体
    /// </summary>
    public struct Binding
    {
        /// <summary>
        /// バインディング設定
        /// </summary>
        private BindingType	m_bindType;

        /// <summary>
        /// バインディング設定を設定および取得
        /// </summary>
        public BindingType BindType
        {
            // Both lists are kept whatever BindType is set to.
            get { return m_bindType; }
            set { m_bindType = value; }
        }

        /// <summary>
        /// グループ型リスト
        /// </summary>
        private List<BindingGroup> m_groups;

        /// <summary>
        /// グループ型リスト
        /// </summary>
        public List<BindingGroup> Groups
        {
            // In a default Binding both lists are null, so create them before adding entries.
            // Copying a Binding copies the struct, but both copies refer to the same List objects,
            // so a change made through one copy shows in the other.
            get { return m_groups; }
            set { m_groups = value; }
        }

        /// <summary>
        /// 個別型リスト
        /// </summary>
        private List<BindingEach> m_eachs;

        /// <summary>
        /// 個別型リスト
        /// </summary>
        public List<BindingEach> Eachs
        {
            // The entries are structs. An item read from the list is a copy, so change it and then
            // write it back by index.
            get { return m_eachs; }
            set { m_eachs = value; }
        }
    }
}
