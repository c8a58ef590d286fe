using System;
using Azure;
using Azure.Data.Tables;

namespace ElroMex.Core.Entities.Base
{
    /// <summary>
    /// Azure Table row that every entity derives from.
    /// </summary>
    public class BaseEntity : ITableEntity
    {
        public string PartitionKey { get; set; } = string.Empty;
        public string RowKey { get; set; } = string.Empty;
        public DateTimeOffset? Timestamp { get; set; }
        public ETag ETag { get; set; }
    }
}
