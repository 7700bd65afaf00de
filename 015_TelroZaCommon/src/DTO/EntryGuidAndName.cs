using System;

namespace TelroZa.Common.DTO;

public class EntryGuidAndName : IEquatable<EntryGuidAndName>
{
    public string Guid { get; set; }
    public string Name { get; set; }
    
    public override string ToString() => Name + " - " + Guid;

    public override bool Equals(object obj) => Equals(obj as EntryGuidAndName);
    /// <summary>
    /// Only Guid decides equality; entries with different Names still match.
    /// </summary>
    public bool Equals(EntryGuidAndName other) => Guid == other?.Guid;
    /// <summary>
    /// Hashes Guid alone, consistent with Equals; a null Guid hashes to 0.
    /// </summary>
    public override int GetHashCode() => Guid?.GetHashCode() ?? 0;
}
