/*
 * Reads and writes two license server options, a local-use flag and a text spec, stored together
 * as one hex string value under a fixed LocalMachine registry key. SetLicenseServerOptions packs a
 * two-byte length, a Y or N flag and the spec into a buffer padded with random bytes. It then XORs
 * each byte with a four-value repeating pattern and writes the result as uppercase hex under both
 * the plain and the Wow6432Node key paths. GetLicenseServerOptions reads the plain path, reverses
 * the hex and XOR steps, and checks the length and the flag before filling its ref parameters.
 * Both methods return false on failure instead of throwing.
 */
using Microsoft.Win32;
using System;
using System.Text;

namespace LorvaNia.Utilities
{
    public class LicenseOptionsHelper
    {
        public static bool GetLicenseServerOptions(ref bool uselocal, ref string localspec)
        {
            RegistryKey regkey;
            string realvalue = "";
            int len;
            byte[] bvalue;
            int i;
            int j;
            string value;
            // The outputs are reset first, so the early false returns leave uselocal false and
            // localspec empty.
            uselocal = false;
            localspec = "";
            regkey = null;
            try
            {
                // The key is opened read-only. Only this path is read, while the setter also
                // writes the Wow6432Node copy.
                regkey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\SOLLETIX\\Automation Server System", false);
            }
            catch
            {
                //  ignore errors--the key bwill simply not exist
                return false;
            }
            if (regkey == null)
            {
                return false;
            }
            try
            {
                realvalue = (string)(regkey.GetValue("ServerRegionalSettings", ""));
            }
            catch
            {
                //  ignore errors--the key bwill simply not exist
                regkey.Close();
                return false;
            }
            regkey.Close();
            if (realvalue.Length < 1)
            {
                return false;
            }
            // The value holds two hex characters per byte, so text of odd length cannot be
            // decoded.
            if (realvalue.Length % 2 != 0)
            {
                return false;
            }
            bvalue = new byte[realvalue.Length / 2];
            j = 0;
            for (i = 0; i < realvalue.Length; i = i + 2)
            {
                try
                {
                    // For example, the pair "2A" becomes 42. Any pair that is not hex makes the
                    // whole read fail.
                    bvalue[j] = Convert.ToByte("0x" + realvalue.Substring(i, 2), 16);
                }
                catch
                {
                    return false;
                }
                j++;
            }
            // This applies the same position-based XOR as the setter, and XOR with the same value
            // again restores the original bytes.
            for (i = 0; i < bvalue.Length; i++)
            {
                if (i % 4 == 0)
                {
                    bvalue[i] = (byte)(bvalue[i] ^ 40);
                }
                if (i % 4 == 1)
                {
                    bvalue[i] = (byte)(bvalue[i] ^ 170);
                }
                if (i % 4 == 2)
                {
                    bvalue[i] = (byte)(bvalue[i] ^ 126);
                }
                if (i % 4 == 3)
                {
                    bvalue[i] = (byte)(bvalue[i] ^ 145);
                }
            }
            // The first two decoded bytes are the big-endian length of the flag plus the spec. For
            // "Ylocal" they are 0 and 6, giving len 6.
            len = bvalue[0] * 256 + bvalue[1];
            if (len < 1)
            {
                return false;
            }
            // The length must fit in the bytes after the two length bytes. Any bytes beyond it are
            // random padding and are ignored.
            if (len > bvalue.Length - 2)
            {
                return false;
            }
            value = "";
            try
            {
                value = value + Convert.ToChar(bvalue[2]);
            }
            catch
            {
                return false;
            }
            if (value != "Y" && value != "y" && value != "N" && value != "n")
            {
                return false;
            }
            if (value == "Y" || value == "y")
            {
                uselocal = true;
            }
            else
            {
                uselocal = false;
            }
            value = "";
            // The spec is read from index 3 up to index len+1, which is the len-1 characters after
            // the flag. With len 6 that is indices 3 to 7.
            for (i = 3; i < len + 2; i++)
            {
                try
                {
                    value = value + Convert.ToChar(bvalue[i]);
                }
                catch
                {
                    return false;
                }
            }
            // Whitespace around the stored spec is removed before it is returned.
            value = value.Trim();
            localspec = value;
            return true;
        }

        public static bool SetLicenseServerOptions(bool uselocal, string localspec)
        {
            // The generator is seeded from the current millisecond, so the padding and its length
            // vary between calls, and the same options usually produce different stored text.
            Random rnd = new Random(DateTime.Now.Millisecond);
            byte[] bvalue;
            byte[] tvalue;
            int strlen;
            int totallen;
            string value;
            int i;
            string svalue;
            RegistryKey regkey;
            if (uselocal)
            {
                value = "Y" + localspec;
            }
            else
            {
                value = "N" + localspec;
            }
            strlen = value.Length;
            // The total size is the two length bytes, the flag and the spec, plus 5 to 14 random
            // padding bytes. For "Ylocal" (6 characters) that is 13 to 22 bytes, or 26 to 44 hex
            // characters.
            totallen = strlen + rnd.Next(10) + 5 + 2;
            bvalue = new byte[totallen];

            //  generate random values
            rnd.NextBytes(bvalue);

            //  overwrite first two bytes with length of string
            bvalue[0] = (byte)((strlen & 65280) >> 8);
            // Only the low 16 bits of the length are stored, and the reader rebuilds it as
            // byte0*256+byte1.
            bvalue[1] = (byte)(strlen & 255);

            // copy string bytes into array
            tvalue = Encoding.ASCII.GetBytes(value);
            // ASCII encoding gives one byte per character, with non-ASCII characters becoming '?'.
            // The copy therefore fills exactly strlen bytes from index 2 and leaves the padding
            // after it.
            Array.Copy(tvalue, 0, bvalue, 2, tvalue.Length);

            //  XOR every byte with a rotating bit pattern
            for (i = 0; i < bvalue.Length; i++)
            {
                if (i % 4 == 0)
                {
                    bvalue[i] = (byte)(bvalue[i] ^ 40);
                }
                if (i % 4 == 1)
                {
                    bvalue[i] = (byte)(bvalue[i] ^ 170);
                }
                if (i % 4 == 2)
                {
                    bvalue[i] = (byte)(bvalue[i] ^ 126);
                }
                if (i % 4 == 3)
                {
                    bvalue[i] = (byte)(bvalue[i] ^ 145);
                }
            }

            //  convert to a text string
            svalue = "";
            for (i = 0; i < bvalue.Length; i++)
            {
                // Each byte becomes two uppercase hex digits, matching the pairs the reader
                // parses.
                svalue = svalue + (bvalue[i]).ToString("X2");
            }

            // Write as 64-bit client view
            try
            {
                // The key is created if missing. A failure here returns false before anything is
                // written.
                regkey = Registry.LocalMachine.CreateSubKey("SOFTWARE\\SOLLETIX\\Automation Server System",
                            RegistryKeyPermissionCheck.Default, RegistryOptions.None);
            }
            catch
            {
                return false;
            }
            if (regkey == null)
            {
                return false;
            }
            try
            {
                regkey.SetValue("ServerRegionalSettings", svalue, RegistryValueKind.String);
            }
            catch
            {
                regkey.Close();
                return false;
            }
            regkey.Close();

            //  Reflect same setting to 32-bit client view
            try
            {
                // If this second write fails, false is returned even though the first key has
                // already been updated.
                regkey = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Wow6432Node\\SOLLETIX\\Automation Server System",
                            RegistryKeyPermissionCheck.Default, RegistryOptions.None);
            }
            catch
            {
                return false;
            }
            if (regkey == null)
            {
                return false;
            }
            try
            {
                regkey.SetValue("ServerRegionalSettings", svalue, RegistryValueKind.String);
            }
            catch
            {
                regkey.Close();
                return false;
            }
            regkey.Close();

            return true;
        }
    }
}
