// Stand-in for the drive library, which talks to the drives themselves and cannot be had here.
// Its drives live in a table file: the path in SQFLIB_DRIVES, else drives.txt in the working
// directory. Line n is drive n, its fields separated by tabs: model, serial, firmware, life,
// access code, active (0/1), vault (Disable/Enable/Unlocked), vault key, locked (0/1), SID.
// Every call reads the table, and every change is written back, so a drive keeps its state.
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Advantech.APIs
{
    public static class SQFlib
    {
        public enum ErrorCode { Success, NotFoundDisk, InvalidSQFlash, InvalidAccessCode, AccessCodeNotMatch, AccessCodeNotExist, AccessCodeExist, Failed }

        public enum VaultStatus { Enable, Disable, Unlocked, Conflict }

        const int Model = 0, Serial = 1, Firmware = 2, Life = 3, Code = 4, Active = 5, Vault = 6, Key = 7, Locked = 8, SID = 9;

        static string TablePath
        {
            get { return Environment.GetEnvironmentVariable("SQFLIB_DRIVES") ?? "drives.txt"; }
        }

        /// <summary>
        /// Runs action on the fields of drive index and writes the table back when it changed them.
        /// </summary>
        static ErrorCode Drive(int index, bool sqflashOnly, Func<string[], ErrorCode> action)
        {
            string[] lines = File.Exists(TablePath) ? File.ReadAllLines(TablePath) : new string[0];
            if (index < 0 || index >= lines.Length)
                return ErrorCode.NotFoundDisk;

            string[] fields = lines[index].Split('\t');
            if (sqflashOnly && !fields[Model].StartsWith("SQF-"))
                return ErrorCode.InvalidSQFlash;

            ErrorCode error = action(fields);
            string line = string.Join("\t", fields);
            if (line != lines[index])
            {
                lines[index] = line;
                File.WriteAllLines(TablePath, lines);
            }
            return error;
        }

        /// <summary>
        /// The advanced calls work only on a drive whose access code has been accepted.
        /// </summary>
        static ErrorCode Advanced(int index, Func<string[], ErrorCode> action)
        {
            return Drive(index, true, f => f[Active] == "1" ? action(f)
                : f[Code] == "" ? ErrorCode.AccessCodeNotExist : ErrorCode.AccessCodeNotMatch);
        }

        static bool WellFormed(string code)
        {
            return Regex.IsMatch(code, "^[A-Za-z0-9]{8,32}$");
        }

        static ErrorCode Read(int index, bool sqflashOnly, int field, StringBuilder text)
        {
            return Drive(index, sqflashOnly, f => { text.Clear().Append(f[field]); return ErrorCode.Success; });
        }

        public static ErrorCode GetModelName(int index, StringBuilder name)
        {
            return Read(index, false, Model, name);
        }

        public static ErrorCode GetSerialNumber(int index, StringBuilder serial)
        {
            return Read(index, false, Serial, serial);
        }

        public static ErrorCode GetFirmwareVersion(int index, StringBuilder firmware)
        {
            return Read(index, false, Firmware, firmware);
        }

        public static ErrorCode GetSSDLife(int index, out int life)
        {
            int value = 0;
            ErrorCode error = Drive(index, true, f => int.TryParse(f[Life], out value) ? ErrorCode.Success : ErrorCode.Failed);
            life = value;
            return error;
        }

        public static ErrorCode SendAccessCode(int index, string code)
        {
            return Drive(index, true, f =>
            {
                if (code == "")
                    return f[Active] == "1" ? ErrorCode.Success
                        : f[Code] != "" ? ErrorCode.AccessCodeNotMatch : ErrorCode.AccessCodeNotExist;
                if (!WellFormed(code))
                    return ErrorCode.InvalidAccessCode;
                if (f[Code] == "")
                    return ErrorCode.AccessCodeNotExist;
                if (f[Code] != code)
                    return ErrorCode.AccessCodeNotMatch;
                f[Active] = "1";
                return ErrorCode.Success;
            });
        }

        public static ErrorCode SetAccessCode(int index, string code)
        {
            return Drive(index, true, f =>
            {
                if (!WellFormed(code))
                    return ErrorCode.InvalidAccessCode;
                if (f[Code] != "")
                    return ErrorCode.AccessCodeExist;
                f[Code] = code;
                return ErrorCode.Success;
            });
        }

        public static ErrorCode ChangeAccessCode(int index, string original, string code)
        {
            return Drive(index, true, f =>
            {
                if (f[Code] == "")
                    return ErrorCode.AccessCodeNotExist;
                if (f[Code] != original)
                    return ErrorCode.AccessCodeNotMatch;
                if (!WellFormed(code))
                    return ErrorCode.InvalidAccessCode;
                f[Code] = code;
                f[Active] = "0";
                return ErrorCode.Success;
            });
        }

        public static ErrorCode GetVaultStatus(int index, out VaultStatus status)
        {
            VaultStatus value = VaultStatus.Disable;
            ErrorCode error = Advanced(index, f =>
            {
                value = f[Locked] == "1" ? VaultStatus.Conflict : (VaultStatus)Enum.Parse(typeof(VaultStatus), f[Vault]);
                return ErrorCode.Success;
            });
            status = value;
            return error;
        }

        public static ErrorCode SetVaultEnable(int index, string key)
        {
            return Advanced(index, f =>
            {
                if (key == "")
                    return ErrorCode.InvalidAccessCode;
                if (f[Vault] != "Disable")
                    return ErrorCode.AccessCodeExist;
                f[Vault] = "Enable";
                f[Key] = key;
                return ErrorCode.Success;
            });
        }

        public static ErrorCode SetVaultDisable(int index, string key)
        {
            return SetVaultWithKey(index, key, "Disable", "");
        }

        public static ErrorCode SetVaultUnlock(int index, string key)
        {
            return SetVaultWithKey(index, key, "Unlocked", key);
        }

        static ErrorCode SetVaultWithKey(int index, string key, string vault, string keptKey)
        {
            return Advanced(index, f =>
            {
                if (f[Vault] == "Disable")
                    return ErrorCode.AccessCodeNotExist;
                if (f[Key] != key)
                    return ErrorCode.AccessCodeNotMatch;
                f[Vault] = vault;
                f[Key] = keptKey;
                return ErrorCode.Success;
            });
        }

        public static ErrorCode GetSID(int index, StringBuilder sid)
        {
            return Advanced(index, f => { sid.Clear().Append(f[SID]); return ErrorCode.Success; });
        }

        public static ErrorCode SetSID(int index, string sid)
        {
            return Advanced(index, f => { f[SID] = sid; return ErrorCode.Success; });
        }

        public static ErrorCode GetLockStatus(int index, out bool locked)
        {
            bool value = false;
            ErrorCode error = Advanced(index, f => { value = f[Locked] == "1"; return ErrorCode.Success; });
            locked = value;
            return error;
        }

        public static ErrorCode SetLock(int index, bool locked)
        {
            return Advanced(index, f => { f[Locked] = locked ? "1" : "0"; return ErrorCode.Success; });
        }

        /// <summary>
        /// Refused while the drive is locked or its vault is enabled.
        /// </summary>
        public static ErrorCode QuickErase(int index)
        {
            return Advanced(index, f => f[Locked] == "1" || f[Vault] == "Enable" ? ErrorCode.Failed : ErrorCode.Success);
        }
    }
}
