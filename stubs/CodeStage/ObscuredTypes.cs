// Stand-in for CodeStage Anti-Cheat Toolkit's ObscuredInt / ObscuredFloat / ObscuredBool: the value is
// kept XOR-ed with a random per-instance key, so the plain number never sits in a field. Reading goes
// through the implicit conversions, which decrypt; arithmetic and comparisons work through them.
using System;

namespace CodeStage.AntiCheat.ObscuredTypes
{
    internal static class ObscuredKeys
    {
        // A default(...) value has key 0 and hidden 0, which decrypts to 0 / 0f / false.
        public static int Next()
        {
            int key;
            do
            {
                key = Random.Shared.Next(int.MinValue, int.MaxValue);
            }
            while (key == 0);
            return key;
        }
    }

    [Serializable]
    public struct ObscuredInt : IEquatable<ObscuredInt>, IFormattable
    {
        /// <summary>
        /// Only a key and the XOR-ed value are stored here, so this stub never reports tampering,
        /// unlike the toolkit's obscured types, which ObscuredCheatingDetector can watch.
        /// </summary>
        private int cryptoKey;
        private int hiddenValue;

        private ObscuredInt(int value)
        {
            cryptoKey = ObscuredKeys.Next();
            hiddenValue = value ^ cryptoKey;
        }

        private int Decrypt()
        {
            return hiddenValue ^ cryptoKey;
        }

        public static implicit operator ObscuredInt(int value)
        {
            return new ObscuredInt(value);
        }

        public static implicit operator int(ObscuredInt value)
        {
            return value.Decrypt();
        }

        public bool Equals(ObscuredInt other)
        {
            return Decrypt() == other.Decrypt();
        }

        public override bool Equals(object obj)
        {
            return obj is ObscuredInt other && Equals(other);
        }

        public override int GetHashCode()
        {
            return Decrypt().GetHashCode();
        }

        public override string ToString()
        {
            return Decrypt().ToString();
        }

        public string ToString(string format)
        {
            return Decrypt().ToString(format);
        }

        public string ToString(string format, IFormatProvider provider)
        {
            return Decrypt().ToString(format, provider);
        }
    }

    [Serializable]
    public struct ObscuredFloat : IEquatable<ObscuredFloat>, IFormattable
    {
        private int cryptoKey;
        private int hiddenValue;

        private ObscuredFloat(float value)
        {
            cryptoKey = ObscuredKeys.Next();
            hiddenValue = BitConverter.SingleToInt32Bits(value) ^ cryptoKey;
        }

        private float Decrypt()
        {
            return BitConverter.Int32BitsToSingle(hiddenValue ^ cryptoKey);
        }

        public static implicit operator ObscuredFloat(float value)
        {
            return new ObscuredFloat(value);
        }

        public static implicit operator float(ObscuredFloat value)
        {
            return value.Decrypt();
        }

        public bool Equals(ObscuredFloat other)
        {
            return Decrypt().Equals(other.Decrypt());
        }

        public override bool Equals(object obj)
        {
            return obj is ObscuredFloat other && Equals(other);
        }

        public override int GetHashCode()
        {
            return Decrypt().GetHashCode();
        }

        public override string ToString()
        {
            return Decrypt().ToString();
        }

        public string ToString(string format, IFormatProvider provider)
        {
            return Decrypt().ToString(format, provider);
        }
    }

    [Serializable]
    public struct ObscuredBool : IEquatable<ObscuredBool>
    {
        private int cryptoKey;
        private int hiddenValue;

        private ObscuredBool(bool value)
        {
            cryptoKey = ObscuredKeys.Next();
            hiddenValue = (value ? 1 : 0) ^ cryptoKey;
        }

        private bool Decrypt()
        {
            return (hiddenValue ^ cryptoKey) != 0;
        }

        public static implicit operator ObscuredBool(bool value)
        {
            return new ObscuredBool(value);
        }

        public static implicit operator bool(ObscuredBool value)
        {
            return value.Decrypt();
        }

        public bool Equals(ObscuredBool other)
        {
            return Decrypt() == other.Decrypt();
        }

        public override bool Equals(object obj)
        {
            return obj is ObscuredBool other && Equals(other);
        }

        public override int GetHashCode()
        {
            return Decrypt().GetHashCode();
        }

        public override string ToString()
        {
            return Decrypt().ToString();
        }
    }
}
