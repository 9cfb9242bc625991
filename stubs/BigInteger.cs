// Stand-in for the third-party BigInteger class that RSA and UploadRizeni call (no registry
// serves it). It has only the members they use and hands the arithmetic on to
// System.Numerics.BigInteger.
using System;
using System.Text;
using Num = System.Numerics.BigInteger;

public class BigInteger
{
    private readonly Num hodnota;

    private BigInteger(Num hodnota)
    {
        this.hodnota = hodnota;
    }

    public BigInteger(long hodnota) : this(new Num(hodnota)) { }

    /// <summary>
    /// Digits 0-9 and letters a-z (either case) in the given radix, with an optional leading '-'.
    /// </summary>
    public BigInteger(string text, int radix)
    {
        string t = text.Trim();
        bool zaporne = t.StartsWith("-");
        if (zaporne) t = t.Substring(1);
        if (t.Length == 0) throw new FormatException("Empty number");
        Num vysledek = Num.Zero;
        foreach (char c in t.ToLowerInvariant())
        {
            int cislice = c >= '0' && c <= '9' ? c - '0' : c >= 'a' && c <= 'z' ? c - 'a' + 10 : radix;
            if (cislice >= radix) throw new FormatException("Invalid digit '" + c + "' for radix " + radix);
            vysledek = vysledek * radix + cislice;
        }
        hodnota = zaporne ? -vysledek : vysledek;
    }

    /// <summary>
    /// The bytes are read as an unsigned number, most significant byte first.
    /// </summary>
    public BigInteger(byte[] data)
    {
        byte[] obracene = new byte[data.Length + 1];
        for (int i = 0; i < data.Length; i++) obracene[i] = data[data.Length - 1 - i];
        hodnota = new Num(obracene);
    }

    public static BigInteger operator +(BigInteger a, BigInteger b) { return new BigInteger(a.hodnota + b.hodnota); }
    public static BigInteger operator -(BigInteger a, BigInteger b) { return new BigInteger(a.hodnota - b.hodnota); }
    public static BigInteger operator *(BigInteger a, BigInteger b) { return new BigInteger(a.hodnota * b.hodnota); }
    public static BigInteger operator /(BigInteger a, BigInteger b) { return new BigInteger(Num.Divide(a.hodnota, b.hodnota)); }
    public static BigInteger operator %(BigInteger a, BigInteger b) { return new BigInteger(Num.Remainder(a.hodnota, b.hodnota)); }
    public static bool operator ==(BigInteger a, BigInteger b) { return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : !ReferenceEquals(b, null) && a.hodnota == b.hodnota; }
    public static bool operator !=(BigInteger a, BigInteger b) { return !(a == b); }
    public static bool operator <(BigInteger a, BigInteger b) { return a.hodnota < b.hodnota; }
    public static bool operator >(BigInteger a, BigInteger b) { return a.hodnota > b.hodnota; }
    public static explicit operator BigInteger(int hodnota) { return new BigInteger(hodnota); }

    public static BigInteger Divide(BigInteger a, BigInteger b) { return a / b; }

    /// <summary>
    /// this ^ exponent mod modulus, always between 0 and modulus - 1.
    /// </summary>
    public BigInteger modPow(BigInteger exponent, BigInteger modulus)
    {
        Num vysledek = Num.ModPow(hodnota, exponent.hodnota, modulus.hodnota);
        return new BigInteger(vysledek.Sign < 0 ? vysledek + modulus.hodnota : vysledek);
    }

    public int IntValue() { return (int)(hodnota & uint.MaxValue); }

    public string ToString(int radix)
    {
        if (radix == 10) return hodnota.ToString();
        Num zbytek = Num.Abs(hodnota);
        StringBuilder sb = new StringBuilder();
        do
        {
            int cislice = (int)(zbytek % radix);
            sb.Insert(0, (char)(cislice < 10 ? '0' + cislice : 'A' + cislice - 10));
            zbytek /= radix;
        } while (!zbytek.IsZero);
        return (hodnota.Sign < 0 ? "-" : "") + sb.ToString();
    }

    public string ToHexString() { return ToString(16); }

    public override string ToString() { return ToString(10); }
    public override bool Equals(object o) { return o is BigInteger && ((BigInteger)o).hodnota == hodnota; }
    public override int GetHashCode() { return hodnota.GetHashCode(); }
}
