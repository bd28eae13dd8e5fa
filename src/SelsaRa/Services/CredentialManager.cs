/*
 * Stores, reads and deletes generic Windows credentials by target name through P/Invoke into the
 * Advapi32 credential functions. SaveCredentials packs the password as UTF-16 bytes into a
 * NativeCredential and writes it. ReadCredentials copies the native record back into the struct,
 * rebuilds the password from the blob and frees the native buffer. DeleteCredentials removes the
 * entry. On error 1168, ReadCredentials returns null and DeleteCredentials returns false. Any
 * other Win32 failure throws, with the error code formatted into a resource message.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace SelsaRa.Services
{
    public class CredentialManager
    {
        private const uint CRED_TYPE_GENERIC = 1;
        private const uint CRED_PERSIST_LOCAL_MACHINE = 2;
        private const uint CRED_PERSIST_ENTERPRISE = 3;
        private const uint CRED_PERSIST_SESSION_PERSISTENCE = 4;
        private const uint CRED_PERSIST_DOMAIN_PASSPHRASE = 5;
        private const uint CRED_PERSIST_ENTERPRISE_PASSPHRASE = 6;
        private const uint CRED_PERSIST_USER = 7;
        private const uint ERROR_NOT_FOUND = 1007;

        [DllImport("Advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool CredRead(string target, uint type, int reservedFlag, out IntPtr credential);

        [DllImport("Advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool CredWrite([In] ref NativeCredential userCredential, [In] uint flags);

        [DllImport("Advapi32.dll", SetLastError = true)]
        private static extern bool CredFree([In] IntPtr cred);

        [DllImport("Advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool CredDelete(string target, uint type, int reservedFlag);


        public static void SaveCredentials(string targetName, string userName, string password)
        {
            // The blob size is counted in bytes of the UTF-16 text, so "abc" stores 6, which
            // ReadCredentials halves back to 3 characters. Local-machine persistence keeps the
            // entry for later logon sessions on this computer.
            NativeCredential credentials = new NativeCredential
            {
                targetName = targetName,
                userName = userName,
                credentialBlob = Marshal.StringToCoTaskMemUni(password),
                credentialBlobSize = (uint)Encoding.Unicode.GetBytes(password).Length,
                credentialType = CRED_TYPE_GENERIC,
                persist = CRED_PERSIST_LOCAL_MACHINE
            };

            if (!CredWrite(ref credentials, 0))
            {
                throw new Exception(string.Format(SelsaRa.Properties.Resources.Msg_CredintialFailedToSave, Marshal.GetLastWin32Error()));
            }
        }

        public static Tuple<string, string> ReadCredentials(string targetName)
        {
            IntPtr credPtr;
            // CredRead allocates the native record and hands it back through credPtr, and the
            // finally block below has to release it with CredFree once the managed copy is made.
            if (!CredRead(targetName, CRED_TYPE_GENERIC, 0, out credPtr))
            {
                int errorCode = Marshal.GetLastWin32Error();
                if (errorCode == 1168) // Element not found
                {
                    return null; // Return null if credentials not found
                }

                throw new Exception(string.Format(SelsaRa.Properties.Resources.Msg_CredintialFailededRead, errorCode));
            }

            try
            {
                NativeCredential cred = (NativeCredential)Marshal.PtrToStructure(credPtr, typeof(NativeCredential));
                // Reads exactly blobSize / 2 characters instead of scanning for a terminator,
                // because the stored size is the UTF-16 byte count.
                string password = Marshal.PtrToStringUni(cred.credentialBlob, (int)cred.credentialBlobSize / 2);
                return new Tuple<string, string>(cred.userName, password);
            }
            finally
            {
                CredFree(credPtr);
            }
        }

        public static bool DeleteCredentials(string targetName)
        {
            if (!CredDelete(targetName, CRED_TYPE_GENERIC, 0))
            {
                int errorCode = Marshal.GetLastWin32Error();
                if (errorCode == 1168) // Element not found
                {
                    return false; // Return false if credentials not found
                }

                throw new Exception(string.Format(SelsaRa.Properties.Resources.Msg_CredintialFailedToDelete, errorCode));
            }

            return true;
        }

        /// <summary>
        /// Sequential layout with Unicode strings mirrors the native CREDENTIAL record field by
        /// field, so reordering or removing a field shifts every later offset for both CredWrite
        /// and PtrToStructure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct NativeCredential
        {
            public uint flags;
            public uint credentialType;
            public string targetName;
            public string comment;
            public System.Runtime.InteropServices.ComTypes.FILETIME lastWritten;
            public uint credentialBlobSize;
            public IntPtr credentialBlob;
            public uint persist;
            public uint attributeCount;
            public IntPtr attributes;
            public string targetAlias;
            public string userName;
        }
    }   
}
