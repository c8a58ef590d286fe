/*
 * Storage entity holding a single integer count beyond BaseEntity's members.
 */
using ElroMex.Core.Entities.Base;

namespace ElroMex.Core.Entities.Common
{
    public class PartitionLog : BaseEntity
    {
        public int Count { get; set; }
    }
}
