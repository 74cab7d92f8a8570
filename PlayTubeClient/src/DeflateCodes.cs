using System.Collections.Generic;

/// <summary>
/// A growing list of code-length symbols and their extra values.
/// </summary>
sealed class CodeLengthSymbols
{
    private readonly List<int> values = new List<int>();

    internal void Add(int value)
    {
        values.Add(value);
    }

    internal int[] ToArray()
    {
        return values.ToArray();
    }
}

/// <summary>
/// One Huffman code: its bits and its length.
/// </summary>
struct HuffmanCode
{
    internal int Bits;
    internal int Length;
}

/// <summary>
/// A node of a decoding tree: a leaf holding a symbol, or the zero and one branches.
/// </summary>
sealed class HuffmanNode
{
    internal bool IsLeaf;
    internal ushort Symbol;
    internal HuffmanNode Zero;
    internal HuffmanNode One;
}

/// <summary>
/// The literal/length tree and the distance tree.
/// </summary>
sealed class HuffmanTrees
{
    internal HuffmanNode Literal;
    internal HuffmanNode Distance;
}
