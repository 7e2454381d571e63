/*
 * Stand-in for the USB key, a device whose vendor library can't be had here. The key's drive is a
 * folder: the environment variable UKEY_DRIVE holds its drive letter, and the plain file ukey.txt in
 * the folder "<letter>:" holds the key's lines code=, pin= and orgs= (organisation codes, comma
 * separated). The key's licence stays in force: reading its end date always fails.
 */
using System;
using System.IO;

namespace UKey
{
    public static class UKeyDevice
    {
        private static bool opened;

        /// <summary>The key's drive letter, or "" when no key is inserted.</summary>
        public static string FindDrive()
        {
            string drive = Environment.GetEnvironmentVariable("UKEY_DRIVE");
            return !string.IsNullOrEmpty(drive) && File.Exists(drive + ":/ukey.txt") ? drive : "";
        }

        /// <summary>Opens the key session: 0, or 2 when no key is inserted.</summary>
        public static int Open()
        {
            opened = FindDrive() != "";
            return opened ? 0 : 2;
        }

        public static int Close()
        {
            opened = false;
            return 0;
        }

        /// <summary>0 when the PIN is the key's; 3 with no open session, 4 for a wrong PIN.</summary>
        public static int Login(string pin)
        {
            if (!opened)
            {
                return 3;
            }
            return pin == Read("pin") ? 0 : 4;
        }

        /// <summary>0, or 3 with no open session.</summary>
        public static int Logout()
        {
            return opened ? 0 : 3;
        }

        public static string ReadKeyCode()
        {
            return Read("code");
        }

        public static string[] ReadOrgCodes()
        {
            string orgs = Read("orgs");
            return orgs == null ? new string[0] : orgs.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>The licence area can't be read here: always 5, with no date.</summary>
        public static int ReadEndDate(out string endDate)
        {
            endDate = null;
            return 5;
        }

        private static string Read(string name)
        {
            string drive = FindDrive();
            if (drive == "")
            {
                return null;
            }
            foreach (string line in File.ReadAllLines(drive + ":/ukey.txt"))
            {
                if (line.StartsWith(name + "="))
                {
                    return line.Substring(name.Length + 1).Trim();
                }
            }
            return null;
        }
    }
}
