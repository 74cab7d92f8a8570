/*
 * Builds the Huffman tables that a Deflate encoder or decoder needs, all kept in static members.
 * The static constructor fills the fixed literal and distance codes once and builds bit-walking
 * trees from them. For dynamic codes, symbol frequencies go through LengthCalculator, which caps
 * code lengths with a package-merge scheme; CodesFromLengths then assigns canonical bit patterns,
 * and BuildTrees turns those into trees whose branches follow the bits from the most significant
 * one down. Other helpers map match lengths and distances to symbols with extra bits, and
 * run-length encode a list of code lengths using the repeat symbols 16, 17 and 18.
 */
using System;

sealed class DeflateHuffman
{
    /// <summary>
    /// These are set once by the static constructor and shared by every caller; they are not
    /// readonly, so any code that reassigns them changes them for everyone.
    /// </summary>
    internal static HuffmanCode[] StaticLiteralCodes;
    internal static HuffmanCode[] StaticDistanceCodes;
    internal static HuffmanTrees StaticTrees;

    /// <summary>
    /// This is the order in which a Deflate dynamic block header sends the code lengths of the
    /// 19-symbol code-length alphabet.
    /// </summary>
    internal static readonly int[] CodeLengthOrder = new int[19] { 16, 17, 18, 0, 8, 7, 9, 6, 10, 5, 11, 4, 12, 3, 13, 2, 14, 1, 15 };

    /// <summary>
    /// Entry i is the shortest match length for symbol 257 + i; a match adds an extra-bits value to
    /// it. The last entry, 258, has its own symbol with no extra bits.
    /// </summary>
    internal static readonly int[] LengthBase = new int[29]
    {
        3,  4,  5,  6,  7,  8,  9, 10, 11, 13,
        15, 17, 19, 23, 27, 31, 35, 43, 51, 59,
        67, 83, 99, 115, 131, 163, 195, 227, 258
    };

    internal static readonly int[] LengthExtraBits = new int[29]
    {
        0, 0, 0, 0, 0, 0, 0, 0, 1, 1,
        1, 1, 2, 2, 2, 2, 3, 3, 3, 3,
        4, 4, 4, 4, 5, 5, 5, 5, 0
    };

    /// <summary>
    /// The index into this table is the distance symbol itself, 0 to 29.
    /// </summary>
    internal static readonly int[] DistanceBase = new int[30] {
        1, 2, 3, 4, 5, 7, 9, 13, 17, 25,
        33, 49, 65, 97, 129, 193, 257, 385, 513, 769,
        1025, 1537, 2049, 3073, 4097, 6145, 8193, 12289, 16385, 24577 };

    internal static readonly int[] DistanceExtraBits;

    static DeflateHuffman()
    {
        DistanceExtraBits = new int[30];
        var extraBits = 0;
        // Indices 0 to 3 stay 0, and from 4 on the count rises by one at each even index, so 4 and
        // 5 get 1 and 28 and 29 get 13.
        for (var i = 4; i < 30; i++)
        {
            if (i % 2 == 0)
            {
                extraBits++;
            }

            DistanceExtraBits[i] = extraBits;
        }

        // These are the fixed Deflate codes, stored MSB-first in Bits with the bit count in Length.
        // Literal codes 286 and 287 get codes but never occur in data, and distance codes 30 and
        // 31 are the same.
        StaticLiteralCodes = new HuffmanCode[288];
        StaticDistanceCodes = new HuffmanCode[32];

        for (var i = 0; i <= 143; i++)
        {
            StaticLiteralCodes[i].Bits = 48 + i;
            StaticLiteralCodes[i].Length = 8;
        }

        for (var i = 144; i <= 255; i++)
        {
            StaticLiteralCodes[i].Bits = 400 + i - 144;
            StaticLiteralCodes[i].Length = 9;
        }

        for (var i = 256; i <= 279; i++)
        {
            StaticLiteralCodes[i].Bits = i - 256;
            StaticLiteralCodes[i].Length = 7;
        }

        for (var i = 280; i <= 287; i++)
        {
            StaticLiteralCodes[i].Bits = 192 + i - 280;
            StaticLiteralCodes[i].Length = 8;
        }

        for (var i = 0; i <= 31; i++)
        {
            StaticDistanceCodes[i].Bits = i;
            StaticDistanceCodes[i].Length = 5;
        }

        StaticTrees = BuildTrees(StaticLiteralCodes, StaticDistanceCodes);
    }

    /// <summary>
    /// Weights must be at least as long as values, and the sum is not checked for overflow.
    /// </summary>
    internal static int WeightedSum(int[] values, int[] weights)
    {
        var sum = 0;
        for (var i = 0; i < values.Length; i++)
        {
            sum += values[i] * weights[i];
        }

        return sum;
    }

    /// <summary>
    /// This counts only the Huffman code bits of each symbol, not extra bits or block headers. The
    /// arrays may hold at most 288 literal and 32 distance frequencies.
    /// </summary>
    internal static int StaticEncodedBits(int[] literalFrequencies, int[] distanceFrequencies)
    {
        var sum = 0;
        for (var i = 0; i < literalFrequencies.Length; i++)
        {
            sum += literalFrequencies[i] * StaticLiteralCodes[i].Length;
        }

        for (var i = 0; i < distanceFrequencies.Length; i++)
        {
            sum += distanceFrequencies[i] * StaticDistanceCodes[i].Length;
        }

        return sum;
    }

    /// <summary>
    /// Entries with length 0 keep Bits at 0 and are left out when trees are built.
    /// </summary>
    internal static HuffmanCode[] CodesFromLengths(int[] lengths)
    {
        var codes = new HuffmanCode[lengths.Length];
        for (var i = 0; i < lengths.Length; i++)
        {
            codes[i].Length = lengths[i];
        }

        AssignCanonicalCodes(codes);
        return codes;
    }

    /// <summary>
    /// Canonical assignment: count the codes of each length, give each length a starting code, then
    /// number the symbols of that length in order. For lengths 2, 1, 3, 3 the starts are 0 for
    /// length 1, 2 for length 2 and 6 for length 3, so the symbols get 10, 0, 110 and 111.
    /// </summary>
    internal static void AssignCanonicalCodes(HuffmanCode[] codes)
    {
        int[] nextCode = null;
        // The array must hold at least one entry, because codes[0] is read before the loop.
        var maxLength = codes[0].Length;
        for (var i = 0; i < codes.Length; i++)
        {
            if (maxLength < codes[i].Length)
            {
                maxLength = codes[i].Length;
            }
        }

        var lengthCounts = new int[maxLength + 1];
        for (var i = 0; i < codes.Length; i++)
        {
            lengthCounts[codes[i].Length] = lengthCounts[codes[i].Length] + 1;
        }

        nextCode = new int[maxLength + 1];
        // Unused symbols are counted under length 0, so that count is cleared here; otherwise it
        // would shift the starting code for length 1.
        lengthCounts[0] = 0;
        var code = 0;
        for (var i = 1; i <= maxLength; i++)
        {
            // The first code of each length is the code just after the last code of the length
            // below, with one bit added on the right.
            code = (code + lengthCounts[i - 1]) << 1;
            nextCode[i] = code;
        }

        for (var j = 0; j < codes.Length; j++)
        {
            var length = codes[j].Length;
            if (length != 0)
            {
                codes[j].Bits = nextCode[length];
                nextCode[length]++;
            }
        }
    }

    internal static HuffmanTrees BuildTrees(HuffmanCode[] literalCodes, HuffmanCode[] distanceCodes)
    {
        return new HuffmanTrees
        {
            Literal = BuildTree(literalCodes),
            Distance = BuildTree(distanceCodes)
        };
    }

    internal static HuffmanNode BuildTree(HuffmanCode[] codes)
    {
        var entries = new CodeEntry[codes.Length];
        var count = 0;
        for (var i = 0; i < codes.Length; i++)
        {
            if (codes[i].Length > 0)
            {
                var entry = default(CodeEntry);
                entry.Code = codes[i];
                entry.Symbol = (ushort)i;
                entries[count++] = entry;
            }
        }

        // With no code of nonzero length, the root comes back as a non-leaf with neither child
        // set.
        return BuildNode(entries, count, 0, 0);
    }

    /// <summary>
    /// Every entry passed in begins with the depth bits given by prefix. Each entry is sent to the
    /// zero or one side by its next bit, and each side is built one level deeper.
    /// </summary>
    private static HuffmanNode BuildNode(CodeEntry[] entries, int count, int prefix, int depth)
    {
        var zeroBranch = new CodeEntry[count];
        var oneBranch = new CodeEntry[count];
        var zeroCount = 0;
        var oneCount = 0;
        var node = new HuffmanNode();
        node.IsLeaf = false;
        for (var i = 0; i < count; i++)
        {
            var entry = entries[i];
            // An entry whose whole code equals the prefix ends here, and this node becomes its
            // leaf.
            if (entry.Code.Length == depth && entry.Code.Bits == prefix)
            {
                node.IsLeaf = true;
                node.Symbol = entry.Symbol;
                continue;
            }

            // This picks the bit at this depth, counted from the most significant bit of a code Length
            // bits long.
            if (((entry.Code.Bits >> (entry.Code.Length - depth - 1)) & 1) != 0)
            {
                oneBranch[oneCount++] = entry;
            }
            else
            {
                zeroBranch[zeroCount++] = entry;
            }
        }

        // A leaf returns at once and drops any entries gathered for its branches.
        if (node.IsLeaf)
        {
            return node;
        }

        if (zeroCount > 0)
        {
            node.Zero = BuildNode(zeroBranch, zeroCount, prefix << 1, depth + 1);
        }

        if (oneCount > 0)
        {
            node.One = BuildNode(oneBranch, oneCount, (prefix << 1) | 1, depth + 1);
        }

        return node;
    }

    /// <summary>
    /// The symbol must be from 257 to 285; for example, 265 gives base 11 with 1 extra bit.
    /// </summary>
    internal static void GetLengthInfo(int symbol, out int baseLength, out int extraBits)
    {
        baseLength = LengthBase[symbol - 257];
        extraBits = LengthExtraBits[symbol - 257];
    }

    internal static void EncodeLength(int length, out int symbol, out int extraValue, out int extraBits)
    {
        // Binary search gives the index of an exact base, or the bitwise complement of the
        // insertion point; one less than that point is the largest base not above the length. For
        // length 12, the point is 9 (base 13), so the index is 8, the symbol 265, the extra value
        // 1 and the extra-bit count 1.
        var index = Array.BinarySearch(LengthBase, length);
        // Lengths below 3 have no base below them and lead to index -1, so the length must be from
        // 3 to 258.
        if (index < 0)
        {
            index = ~index - 1;
        }

        symbol = index + 257;
        extraValue = length - LengthBase[index];
        extraBits = LengthExtraBits[index];
    }

    internal static void EncodeDistance(int distance, out int symbol, out int extraValue, out int extraBits)
    {
        // Same search as for lengths: distance 100 falls between 97 and 129, giving symbol 13,
        // extra value 3 and 5 extra bits.
        var index = Array.BinarySearch(DistanceBase, distance);
        if (index < 0)
        {
            index = ~index - 1;
        }

        symbol = index;
        extraValue = distance - DistanceBase[index];
        extraBits = DistanceExtraBits[index];
    }

    internal static int[] LimitedCodeLengths(int[] frequencies, int maxBits)
    {
        return LengthCalculator.Calculate(frequencies, maxBits);
    }

    internal static int[] DefaultCodeLengths(int[] frequencies)
    {
        // 15 is the longest code length Deflate allows for literal and distance codes.
        return LengthCalculator.Calculate(frequencies, 15);
    }

    /// <summary>
    /// Symbol 16 repeats the previous length 3 to 6 times, 17 gives 3 to 10 zeros, and 18 gives 11
    /// to 138 zeros.
    /// </summary>
    internal static int RepeatExtraBits(int symbol)
    {
        switch (symbol)
        {
            case 16:
                return 2;
            case 17:
                return 3;
            case 18:
                return 7;
            default:
                return 0;
        }
    }

    /// <summary>
    /// Runs through lengths[offset] to lengths[offset + count - 1]. The output is a flat list in
    /// which each 16, 17 or 18 is followed by its extra value, which can itself be as large as 127,
    /// so a reader must take these pairs by position.
    /// </summary>
    internal static int[] EncodeCodeLengths(int[] lengths, int offset, int count)
    {
        var output = new CodeLengthSymbols();
        var position = 0;
        while (position < count)
        {
            if (lengths[offset + position] == 0)
            {
                var run = 0;
                do
                {
                    run++;
                }
                while (position + run < count && run < 138 && lengths[offset + position + run] == 0);

                // Runs of one or two zeros cost less as plain zeros than as a repeat symbol.
                if (run < 3)
                {
                    if (run >= 1)
                    {
                        output.Add(0);
                    }

                    if (run >= 2)
                    {
                        output.Add(0);
                    }
                }
                else if (run < 11)
                {
                    output.Add(17);
                    output.Add(run - 3);
                }
                else
                {
                    output.Add(18);
                    output.Add(run - 11);
                }

                position += run;
            }
            else
            {
                // A nonzero length is always written once, and only copies after it can be covered
                // by symbol 16.
                var value = lengths[offset + position++];
                output.Add(value);
                var repeat = 0;
                while (position + repeat < count && repeat < 6 && lengths[offset + position + repeat] == value)
                {
                    repeat++;
                }

                // Runs of one or two copies are not consumed here; the next pass writes them out
                // one by one, so 8, 8, 8 comes out as three plain 8s.
                if (repeat >= 3)
                {
                    output.Add(16);
                    output.Add(repeat - 3);
                    position += repeat;
                }
            }
        }

        return output.ToArray();
    }

    public DeflateHuffman()
    {
    }

    private sealed class LengthCalculator
    {
        /// <summary>
        /// Ranks symbols by frequency, drops those with zero frequency, builds lengths for the
        /// rest, and writes each length back at its symbol's position. Unused symbols get length 0.
        /// </summary>
        internal static int[] Calculate(int[] frequencies, int maxBits)
        {
            var symbols = new int[frequencies.Length];
            for (var i = 0; i < symbols.Length; i++)
            {
                symbols[i] = i;
            }

            var sorted = new int[frequencies.Length];
            Array.Copy(frequencies, sorted, frequencies.Length);
            // Sorting the copy ascending moves the symbol numbers along with it, so symbols[k]
            // remembers which symbol has the k-th smallest frequency.
            Array.Sort(sorted, symbols);

            var firstUsed = 0;
            while (firstUsed < sorted.Length && sorted[firstUsed] == 0)
            {
                firstUsed++;
            }

            var used = new int[sorted.Length - firstUsed];
            Array.Copy(sorted, firstUsed, used, 0, used.Length);
            int[] lengths;
            if (used.Length == 0)
            {
                lengths = new int[0];
            }
            else if (used.Length == 1)
            {
                // A single used symbol still gets a one-bit code, because a length of 0 would mark
                // it as unused.
                lengths = new[] { 1 };
            }
            else
            {
                lengths = PackageMerge(used, maxBits);
            }

            var result = new int[frequencies.Length];
            for (var i = 0; i < lengths.Length; i++)
            {
                result[symbols[i + firstUsed]] = lengths[i];
            }

            return result;
        }

        /// <summary>
        /// Weights arrive sorted ascending, and the returned lengths are in the same order. Each
        /// level merges the original weights with pairwise sums of the level below; the selection
        /// pass then works downward from the top level. Weights 1, 1, 2, 4 give lengths 3, 3, 2, 1
        /// with maxBits 3, and 2, 2, 2, 2 with maxBits 2.
        /// </summary>
        private static int[] PackageMerge(int[] weights, int maxBits)
        {
            var count = weights.Length;
            var levels = new int[maxBits][];
            levels[0] = weights;

            // An odd item left at the end of a level is not paired and drops out of the packages.
            var packages = new int[weights.Length / 2];
            for (var i = 0; i < packages.Length; i++)
            {
                packages[i] = weights[i * 2] + weights[i * 2 + 1];
            }

            for (var level = 1; level < maxBits; level++)
            {
                var merged = Merge(packages, weights);
                levels[level] = merged;
                packages = new int[merged.Length / 2];
                for (var i = 0; i < packages.Length; i++)
                {
                    packages[i] = merged[i * 2] + merged[i * 2 + 1];
                }
            }

            var lengths = new int[count];
            // The top level takes the first 2 × (count − 1) items. A chosen weight adds one bit to
            // its symbol, and each chosen package calls for two items from the level below.
            var active = count - 1;
            for (var level = maxBits - 1; level >= 0; level--)
            {
                var items = levels[level];
                var packaged = 0;
                var symbol = 0;
                for (var i = 0; i < active * 2; i++)
                {
                    // Items are told apart by value: since Merge puts an original weight before an
                    // equal package, the next unmatched weight is always met before any package of
                    // the same value.
                    if (symbol < weights.Length && weights[symbol] == items[i])
                    {
                        lengths[symbol]++;
                        symbol++;
                    }
                    else
                    {
                        packaged++;
                    }
                }

                active = packaged;
            }

            return lengths;
        }

        /// <summary>
        /// Both inputs must be sorted ascending. On a tie the item from second is taken first,
        /// which PackageMerge needs so that original weights come ahead of equal packages.
        /// </summary>
        private static int[] Merge(int[] first, int[] second)
        {
            var result = new int[first.Length + second.Length];
            var firstIndex = 0;
            var secondIndex = 0;
            var resultIndex = 0;
            while (firstIndex < first.Length && secondIndex < second.Length)
            {
                if (first[firstIndex] < second[secondIndex])
                {
                    result[resultIndex++] = first[firstIndex++];
                }
                else
                {
                    result[resultIndex++] = second[secondIndex++];
                }
            }

            while (firstIndex < first.Length)
            {
                result[resultIndex++] = first[firstIndex++];
            }

            while (secondIndex < second.Length)
            {
                result[resultIndex++] = second[secondIndex++];
            }

            return result;
        }
    }

    /// <summary>
    /// Pairs a code with its symbol number while the tree is built; since the symbol is a ushort,
    /// an array may hold up to 65536 symbols.
    /// </summary>
    private struct CodeEntry
    {
        internal HuffmanCode Code;

        internal ushort Symbol;
    }
}
