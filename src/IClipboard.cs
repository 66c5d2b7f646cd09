namespace Cognex.CheckMate
{

    /// <summary>
    /// Defines clipboard operations.
    /// </summary>
    public interface IClipboard
    {
        #region Properties

        /// <summary>
        /// Get/Set Clipboard data.
        /// </summary>
        object ClipboardData
        {
            // The stored value is typed as object, so any kind of copied item can be held; callers
            // must check its type before using it.
            get;
            set;
        }

        #endregion Properties
    }

    #region Other definitions

    /// <summary>
    /// Named contact types.
    /// </summary>
    public enum NamedContactType
    {
        Detector,
        Coil,
        Input,
        Unassigned,
    }

    /// <summary>
    /// Ladder creation modes.
    /// </summary>
    public enum LadderCreateMode
    {
        /// <summary>
        /// None means no ladder element is being created.
        /// </summary>
        None,
        Contact,
        /// <summary>
        /// An inverted contact is the negated form of Contact.
        /// </summary>
        InvertedContact,
        Or,
    }

    #endregion Other definitions
}
