using System;
using MongoDB.Bson.Serialization.Attributes; // MongoDB 慣例標註

namespace Zennovik.Core.Domain
{
    // 抽象基礎 DTO，所有資料傳輸物件應繼承此類
    public abstract class BaseDto : IKey
    {
        /// <summary>
        /// 識別主鍵，不寫入 MongoDB
        /// </summary>
        [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
        public Guid Id { get; set; }

        /// <summary>
        /// Fixed consent key that each DTO overrides.
        /// </summary>
        public virtual int ConsentKey { get; set; }
    }

}
