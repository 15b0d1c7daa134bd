using System;

namespace Quest.Compare.Schema.Common.PlInterfaces
{
    /// <summary>
    /// Содержит сообщения, генерирующиеся в процессе слияния.
    /// </summary>
    public interface ICNSSyncMessage
    {
        /// <summary>
        /// The sync messages are produced during merging and are classed by Type.
        /// </summary>
        string Message { get; }
        //--------------------------------------------------------------
        SyncMessageType Type { get; }
    }
}
