/*
 * An event with a name, date and description, shown in the event list.
 */
using System;

namespace Models
{
    public class Event
    {
        public string Eventname { get; set; }
        public DateTime Eventdate { get; set; }
        public string Description { get; set; }
    }
}
