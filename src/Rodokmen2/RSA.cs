/*
 * Implements RSA over a BigInteger type: key generation from two primes, encryption of text into
 * space-separated decimal numbers, and decryption back to bytes. generate_keys calls findE, which
 * relies on GCD, and extend, which runs the extended Euclidean algorithm. encrypt and decrypt then
 * take the exponent and modulus from the returned array. Encryption packs s bytes from code page
 * 1250 into one number per block before raising it to e mod n. Decryption reverses this by peeling
 * base-256 digits off each result.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace Rodokmen2
{
    public class RSA
    {
        /// <summary>
        /// Returns {n, e, d}, with p and q expected to be prime. For p=5 and q=11 this gives n=55
        /// and m=40. findE picks 3, and extend gives d=27 because 3·27 = 81 ≡ 1 mod 40.
        /// </summary>
        public BigInteger[] generate_keys(BigInteger p, BigInteger q)
        {
            //-- Compute -> n = pq and m = (p - 1)(q - 1)
            BigInteger n = p * q, m = (p - new BigInteger(1)) * (q - new BigInteger(1));

            //-- Find e. 'e' must be co-prime to m and greater than 1 and less than m.
            BigInteger e = findE(m);

            //-- Compute -> d = e^(-1) mod m.
            BigInteger d = extend(e, m);

            //-- Public Key is 'n' and 'e'. 'd' is the private key.
            BigInteger[] keys = { n, e, d };
            return keys;
        }

        /// <summary>
        /// The loop runs Euclid on (Em, Ee) and tracks the Bezout coefficient of Ee in y. When the
        /// gcd is 1, that coefficient is the modular inverse.
        /// </summary>
        private BigInteger extend(BigInteger Ee, BigInteger Em)
        {
            BigInteger x = new BigInteger(1), y = new BigInteger(0), a = Em, xLast = new BigInteger(0), yLast = new BigInteger(1);
            BigInteger e = Ee, q, tmp;

            while (e != new BigInteger(0))
            {
                // Integer quotient; the next remainder is computed below as a − q·e.
                q = BigInteger.Divide(a, e);
                tmp = x - q * xLast;
                BigInteger xLast_;

                xLast_ = xLast;
                xLast = tmp;
                BigInteger yLast_ = yLast;
                tmp = y - q * yLast;
                yLast = tmp;
                x = xLast_;
                y = yLast_;

                BigInteger a_ = a;
                a = e;
                e = a_ - q * e;
            }

            // For Ee=3 and Em=40, the loop ends with y = −13, and adding 40 below gives 27.
            BigInteger result = y;
            BigInteger add = new BigInteger(0);

            //-- Always get positive resulting number;
            if (result < new BigInteger(0))
                add = result + Em;
            else
                add = result;

            return add;
        }

        /// <summary>
        /// Euclid by remainder, with b − a·(b/a) computed in place of a modulo operation.
        /// </summary>
        private BigInteger GCD(BigInteger e, BigInteger m)
        {
            BigInteger a = e, b = m, tmp;
            while (a != new BigInteger(0))
            {
                tmp = b - a * (BigInteger.Divide(b, a));
                b = a;
                a = tmp;
            }

            return b;
        }

        private BigInteger findE(BigInteger m)
        {
            // Tries 3 first. Otherwise it tests 5, 7, 11, 13, 17, 19 and so on, stepping
            // alternately by 2 and 4 to skip multiples of 3, until a value is coprime to m.
            BigInteger e = new BigInteger(3);
            if (GCD(e, m) != new BigInteger(1))
            {
                e = new BigInteger(5);
                BigInteger randomer = new BigInteger(2);
                while (GCD(e, m) != new BigInteger(1))
                {
                    e += randomer;
                    if (randomer == new BigInteger(2))
                        randomer = new BigInteger(4);
                    else
                        randomer = new BigInteger(2);
                }
            }

            return e;
        }

        public string encrypt(string m, BigInteger e, BigInteger n, int s)
        {
            StringBuilder encryptedText = new StringBuilder();
            int lenght = m.Length;
            // The count is one more than whole blocks: length 10 with s=4 gives 3 blocks, and
            // length 8 gives 3 blocks, the last made entirely of padding spaces.
            int pocetBlocku = (int)(lenght / (double)s) + 1;
            for (int i = 0; i < pocetBlocku; i++)
            {
                // Takes the rest of the string, cuts it to s characters and pads it with spaces to
                // exactly s.
                string znaky = m.Substring(i * s);
                znaky = (znaky.Length > s) ? znaky.Substring(0, s) : znaky;
                while (znaky.Length < s)
                {
                    znaky += " ";
                }

                //C = PE(mod n);
                BigInteger o = (BigInteger)0;
                byte[] bajty = Encoding.GetEncoding(1250).GetBytes(znaky);

                for (int f = 0; f < s; f++)
                {
                    BigInteger a = (BigInteger)256;
                    BigInteger b = new BigInteger("120892581961462917470617600000", 10);
                    // Byte f is weighted by 256^f, so the first character is the lowest digit. For
                    // example, "AB" gives 65 + 66·256 = 16961. The power is reduced modulo the
                    // fixed constant b.
                    o += (BigInteger)(int)bajty[f] * a.modPow((BigInteger)f, b);
                }

                // C = P^e mod n. The block value must be below n for decrypt to recover it.
                o = o.modPow(e, n);

                encryptedText.Append(o.ToString(10));
                encryptedText.Append(" ");
            }
            // Trim drops the separator left after the last block.
            return encryptedText.ToString().Trim();
        }

        /// <summary>
        /// zakladSoustavy is the radix used to parse each token; encrypt writes its tokens in base
        /// 10.
        /// </summary>
        public byte[] decrypt(string c, BigInteger d, BigInteger n, int zakladSoustavy)
        {
            string[] splitter = { " " };
            string[] vals = c.Split(splitter, System.StringSplitOptions.RemoveEmptyEntries);

            List<byte> decryptedText = new List<byte>();

            int lenght = vals.Length;

            for (int i = 0; i < lenght; i++)
            {
                BigInteger o = (BigInteger)0;
                // A token that fails to parse leaves o at 0, which decrypts to 0 and adds no
                // bytes.
                try
                {
                    o = new BigInteger(vals[i], zakladSoustavy);
                }
                catch
                {
                }
                o = o.modPow(d, n);

                // Lowest digit first, matching encrypt's order. Padding spaces come back as byte
                // 32, since only zero high digits stop the loop.
                while (o != (BigInteger)0)
                {
                    int r = (o % (BigInteger)256).IntValue(); //hodnota na které jsme
                    o /= (BigInteger)256;
                    decryptedText.Add((byte)r);
                }
            }
            return decryptedText.ToArray();
        }
    }
}
