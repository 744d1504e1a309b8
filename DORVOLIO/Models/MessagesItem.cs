/*
 * Records one message sent over a connection, holding the sender, type, content and ConnectionId,
 * with a Guid key stored as 36-character text.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models
{
    /// <summary>
    /// ReceivingDate is stamped with the local time when the object is created, not when it is
    /// saved, while ReadDate stays null until something sets it.
    /// </summary>
    [JsonObject(MemberSerialization.OptOut)]
    public class MessagesItem
    {
        [JsonProperty]
        [Column(MapType = typeof(string), StringLength = 36)]
        public Guid ID { get; set; }

        /// <summary>
        /// 发送方
        /// </summary>
        public string User { get; set; }

        /// <summary>
        /// 消息类型
        /// </summary>
        public string MessageType { get; set; }

        /// <summary>
        /// 消息内容
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 连接对象ID
        /// </summary>
        public string ConnectionId { get; set; }


        /// <summary>
        /// 消息接收时间
        /// </summary>
        public DateTime? ReceivingDate { get; set; } = System.DateTime.Now;


        /// <summary>
        /// 阅读时间
        /// </summary>
        public DateTime? ReadDate { get; set; }

    }
}
