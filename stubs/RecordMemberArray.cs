// Stands in for ACL.Sys, outside code that no registry serves: a read-only array that compares by its items.
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace ACL.Sys
{
    [Serializable]
    public class RecordMemberArray<T>(params T[] items) : ReadOnlyCollection<T>(items)
    {
        public override bool Equals(object? obj) => obj is RecordMemberArray<T> other && this.SequenceEqual(other);

        public override int GetHashCode() => this.Aggregate(0, (hash, item) => HashCode.Combine(hash, item));
    }
}
