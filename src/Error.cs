/*
 * Holds a flag and a message that callers set and read; Worker records its failures here through
 * Foutje instead of throwing them.
 */
namespace EzDiff
{
    public class Error
    {
        bool m_IsSet;
        public bool IsSet
        {
            get { return m_IsSet; }
            set { m_IsSet = value; }
        }
        public string ErrorMessage
        {
            get { return m_ErrorMessage; }
            set { m_ErrorMessage = value; }
        }
        string m_ErrorMessage = string.Empty;

        public Error()
        {

        }

        public Error(string msg)
        {
            IsSet = true;
            ErrorMessage = msg;
        }

        /// <summary>
        /// The generic message is set even when flag is false, so a message alone does not mean an
        /// error; check IsSet.
        /// </summary>
        public Error(bool flag)
        {
            IsSet = flag;
            ErrorMessage = "An undefined error occurred.";
        }

        public Error(bool flag, string msg)
        {
            IsSet = flag;
            ErrorMessage = msg;
        }

    }
}
