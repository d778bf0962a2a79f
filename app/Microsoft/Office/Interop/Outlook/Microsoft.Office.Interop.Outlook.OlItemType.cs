namespace Microsoft.Office.Interop.Outlook {
    /// <summary>
    ///Indicates the type of an Outlook item supported by an Outlook folder.
    ///</summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlItemType")]
    public enum OlItemType {
        
        /// <summary>
        ///Mail item.
        ///</summary>
        olMailItem = 0,
        
        /// <summary>
        ///Appointment item.
        ///</summary>
        olAppointmentItem = 1,
        
        /// <summary>
        ///Contact item.
        ///</summary>
        olContactItem = 2,
        
        /// <summary>
        ///Task item.
        ///</summary>
        olTaskItem = 3,
        
        /// <summary>
        ///Journal item.
        ///</summary>
        olJournalItem = 4,
        
        /// <summary>
        ///Note item.
        ///</summary>
        olNoteItem = 5,
        
        /// <summary>
        ///Post item.
        ///</summary>
        olPostItem = 6,
        
        /// <summary>
        ///Distribution list item.
        ///</summary>
        olDistributionListItem = 7,
        
        /// <summary>
        ///SMS item.
        ///</summary>
        olMobileItemSMS = 11,
        
        /// <summary>
        ///MMS item.
        ///</summary>
        olMobileItemMMS = 12,
    }
}
