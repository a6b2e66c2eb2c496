/*
 * Wraps one disk slot reached through SQFlib by its index, reading the model name and tracking the
 * state of the drive's access code. The constructor asks for the model name, and on failure it
 * leaves index at -1 and an empty name. For names starting with "SQF-" it sends an empty code to
 * probe the state, and that probe is what sets isSQFlash. Names starting with "Micron" only get a
 * flag. SendAccessCode, SetAccessCode and ChangeAccessCode each call the matching SQFlib function,
 * map its error code to SNStatus, store it in Status and return it, so the result of one call can
 * depend on fields left by earlier ones.
 */
using System;
using Advantech.APIs;

namespace SQFUtility
{
    public class DiskHelper
    {
        /// <summary>
        /// Set only when the library returns Success. SendAccessCode and ChangeAccessCode read
        /// whether it is empty to choose between WaitActive and Empty.
        /// </summary>
        string m_AccessCode = String.Empty;
        /// <summary>
        /// Overwritten by every SendAccessCode call, even a rejected one, so it holds the last code
        /// sent rather than one the library accepted.
        /// </summary>
        string m_AccessCodeForEnabling = String.Empty;
        string m_ModelName;
        int m_index;
        bool m_isMicron;
        bool m_isSQFlash;
        /// <summary>
        /// Holds the latest outcome across calls, and ChangeAccessCode reads it back to keep an
        /// Empty status.
        /// </summary>
        SNStatus m_Status;

        public string ModelName
        {
            get { return m_ModelName; }
        }

        public int index
        {
            get { return m_index; }
        }

        public bool isMicron
        {
            get { return m_isMicron; }
        }

        public bool isSQFlash
        {
            get { return m_isSQFlash; }
        }

        public SNStatus Status
        {
            get { return m_Status; }
        }

        public string AccessCode
        {
            get { return m_AccessCode; }
            set { m_AccessCode = value; }
        }

        public string AccessCodeForEnabling
        {
            get { return m_AccessCodeForEnabling; }
            set { m_AccessCodeForEnabling = value; }
        }

        public DiskHelper(int index)
        {
            // SQFlib fills this builder with the model name, and 41 characters is its starting
            // capacity.
            var deviceName = new System.Text.StringBuilder(41);
            if (SQFlib.GetModelName(index, deviceName) == SQFlib.ErrorCode.Success)
            {

                m_index = index;
                m_ModelName = deviceName.ToString();
            }
            else
            {
                // Other members still pass m_index to SQFlib unchanged, so calls on such an
                // instance use -1.
                m_index = -1;
                m_ModelName = String.Empty;
                return;
            }

            // SQF- models return here, before the Micron test, so isMicron stays false for them.
            if (m_ModelName.StartsWith("SQF-"))
            {
                ReloadAccessCodeStatus();
                return;
            }

            if (m_ModelName.StartsWith("Micron"))
            {
                m_isMicron = true;
            }
        }

        public override string ToString()
        {
            return m_ModelName;
        }

        private void ReloadAccessCodeStatus()
        {
            // An empty code also clears m_AccessCodeForEnabling, so an AccessCodeNotExist reply
            // gives Empty rather than WaitActive.
            SendAccessCode(string.Empty);
        }

        public SNStatus SendAccessCode(string sn)
        {

            m_AccessCodeForEnabling = sn;
            SQFlib.ErrorCode error = SQFlib.SendAccessCode(m_index, sn);

            // These two errors leave isSQFlash untouched, so it stays false on a first probe but
            // is never reset once set.
            if (error == SQFlib.ErrorCode.NotFoundDisk || error == SQFlib.ErrorCode.InvalidSQFlash)
                {
                m_Status = SNStatus.None;
                return m_Status;
                }

             // Every other result, failures included, counts the disk as an SQFlash.
             m_isSQFlash = true;
          switch (error)
                {
                    case SQFlib.ErrorCode.Success:
                        m_Status = SNStatus.OK;
                        m_AccessCode = sn;
                        break;
                    case SQFlib.ErrorCode.InvalidAccessCode:
                    case SQFlib.ErrorCode.AccessCodeNotMatch:
                        m_Status = SNStatus.Invalid;
                        break;
                    case SQFlib.ErrorCode.AccessCodeNotExist:
                        // For example, on a fresh instance, SendAccessCode("abc") answered with
                        // AccessCodeNotExist gives WaitActive, because a code was sent but none
                        // has been accepted, while SendAccessCode("") gives Empty.
                        if (m_AccessCodeForEnabling != "" && m_AccessCode == "")
                            m_Status = SNStatus.WaitActive;
                        else
                            m_Status = SNStatus.Empty;
                        break;
                    default:
                        m_Status = SNStatus.None;
                        break;
                }

            return m_Status;
        }

        /// <summary>
        /// Unlike SendAccessCode, only InvalidAccessCode maps to Invalid here, and AccessCodeExist
        /// maps to WaitActive.
        /// </summary>
        public SNStatus SetAccessCode(string sn)
        {
            
            SQFlib.ErrorCode error = SQFlib.SetAccessCode(m_index, sn);


            switch (error)
            {
                case SQFlib.ErrorCode.Success:
                    m_Status = SNStatus.OK;
                    m_AccessCode = sn;
                    break;
                case SQFlib.ErrorCode.InvalidAccessCode:
                    m_Status = SNStatus.Invalid;
                    break;
                case SQFlib.ErrorCode.AccessCodeExist:
                    m_Status = SNStatus.WaitActive;
                    break;
                default:
                    m_Status = SNStatus.None;
                    break;
            } 
        
            return m_Status;
        }

        public SNStatus ChangeAccessCode(string orgsn, string newsn)
        {
            SQFlib.ErrorCode error = SQFlib.ChangeAccessCode(m_index, orgsn, newsn);

            switch (error)
            {
                case SQFlib.ErrorCode.Success:
                    m_Status = SNStatus.OK;
                    m_AccessCode = newsn;
                    break;
                    case SQFlib.ErrorCode.InvalidAccessCode:
                    case SQFlib.ErrorCode.AccessCodeNotMatch:
                    // A mismatch leaves an Empty status as it is, so a disk already known to have
                    // no code is not shown as Invalid.
                    if(m_Status!=SNStatus.Empty)
                    m_Status = SNStatus.Invalid;
                    break;
                    case SQFlib.ErrorCode.AccessCodeNotExist:
                    // Here the emptiness of the stored accepted code, not of the last code sent,
                    // decides between WaitActive and Empty.
                    if (m_AccessCode != "")
                        m_Status = SNStatus.WaitActive;
                    else
                        m_Status = SNStatus.Empty;
                    break;
                default:
                    m_Status = SNStatus.None;
                    break;
                }
            
            return m_Status;
        }

        public enum SNStatus
        {
            None,
            Invalid,
            Empty,
            WaitActive,
            OK
        }
    }
}
