using System.Collections.Generic;

/// <summary>
/// A growing list of code-length symbols and their extra values.
/// </summary>
sealed class bi
{
    private readonly List<int> values = new List<int>();

    internal void ln(int value)
    {
        values.Add(value);
    }

    internal int[] lo()
    {
        return values.ToArray();
    }
}

/// <summary>
/// One Huffman code: its bits (lp) and its length (lq).
/// </summary>
struct bj
{
    internal int lp;
    internal int lq;
}

/// <summary>
/// A node of a decoding tree: a leaf (lr) holding a symbol (ls), or the zero (lt) and one (lu) branches.
/// </summary>
sealed class bk
{
    internal bool lr;
    internal ushort ls;
    internal bk lt;
    internal bk lu;
}

/// <summary>
/// The literal/length tree (lv) and the distance tree (lw).
/// </summary>
sealed class bl
{
    internal bk lv;
    internal bk lw;
}
