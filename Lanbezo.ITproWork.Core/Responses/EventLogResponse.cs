using Lanbezo.ITproWork.Core.Classes;
using Lanbezo.ITproWork.Core.Interfaces;
using System.ComponentModel;
using Lanbezo.ITproWork.Core.ResponseDisplayControls;
using Lanbezo.ITproWork.Core.ResponseInputControls;
using System.Collections.Generic;
using System;
using System.Diagnostics;

namespace Lanbezo.ITproWork.Core.Responses
{
    /// <summary>
    /// Event log response
    /// </summary>
    [DisplayName("Event log"), Description("Event log")]
    public class EventLogResponse : Response
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EventLogResponse()
        {
            Entries = new List<EventLogResponseEntry>();
            Input = false;
        }

        /// <summary>
        /// Event log entries
        /// </summary>
        public List<EventLogResponseEntry> Entries{get;set;}
    }

    /// <summary>
    /// Event log response entry
    /// </summary>
    public sealed class EventLogResponseEntry
    {
        /// <summary>
        /// Gets the text description for the category of the event.
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Gets the time when the application wrote this event.
        /// </summary>
        public DateTime TimeGenerated { get; set; }

        /// <summary>
        /// Gets the name of the application that generated this event.
        /// </summary>
        public string Source { get; set; }

        /// <summary>
        /// Gets the application-specific event identifier for the current event entry.
        /// </summary>
        public long InstanceId { get; set; }

        /// <summary>
        /// Application-specific raw binary data associated with this event log entry.
        /// </summary>
        public byte[] Data { get; set; }

        /// <summary>
        /// Gets the event type of the event log entry.
        /// </summary>
        public string EntryType { get; set; }

        /// <summary>
        /// Gets the name of the computer on which this log event occurs.
        /// </summary>
        public string MachineName{ get; set; }

        /// <summary>
        /// Gets the localized message associated with this event entry.
        /// </summary>
        public string Message{ get; set; }

        /// <summary>
        /// Gets the user name of the person on whose behalf this event was generated.
        /// </summary>
        public string UserName{ get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public EventLogResponseEntry()
        {
            
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="entry">Event log entry</param>
        public EventLogResponseEntry(EventLogEntry entry)
        {
            Category = entry.Category;
            TimeGenerated = entry.TimeGenerated;
            Source = entry.Source;
            InstanceId = entry.InstanceId;
            Data = entry.Data;
            EntryType = entry.EntryType.ToString();
            MachineName = entry.MachineName;
            Message = entry.Message;
            UserName = entry.UserName; 

        }
    }
}
