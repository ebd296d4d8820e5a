/*
 * Groups three boat tallies into one object: overall counts, counts among active boats and counts
 * among disconnected boats, each held as plain integers with no totals computed here.
 */
namespace Models
{
    public class BoatCount
    {
        public TotalBoats totalBoats { get; set; }

        public ActiveBoats activeBoats { get; set; }

        public DisConnectedBoats disConnectedBoats { get; set; }
        public BoatCount()
        {

        }
    }

    public class TotalBoats
    {
        public int TotalBoat { get; set; }
        /// <summary>
        /// Nothing here keeps ActiveBoats plus InActiveBoats equal to TotalBoat, so whoever fills
        /// this must set consistent values.
        /// </summary>
        public int ActiveBoats { get; set; }

        public int InActiveBoats { get; set; }
        public TotalBoats()
        {

        }
    }

    public class ActiveBoats
    {
        public int TotalActiveBoat { get; set; }
        public int Voyagae { get; set; }
        public int Moored { get; set; }

        /// <summary>
        /// DisConnect sits among the active counts, while DisConnectedBoats keeps its own separate
        /// total.
        /// </summary>
        public int DisConnect { get; set; }
        public ActiveBoats()
        {

        }
    }


    public class DisConnectedBoats
    {
        public int TotalDisconnectedBoat { get; set; }
        public int Voyagae { get; set; }
        public int Moored { get; set; }
        public DisConnectedBoats()
        {

        }
    }
}
