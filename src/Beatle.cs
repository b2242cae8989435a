/*
 * Supplies the sample rows for a hierarchical grid. A static factory builds four Beatle objects,
 * fills each one's Instruments list, and returns them as a non-generic collection that the window
 * binds as its rows.
 */
using System.Collections;
using System.Collections.Generic;

namespace ManualHierarchy
{
    public class Beatle
    {
        /// <summary>
        /// Each object is built with an object initializer, then its Instruments list is filled.
        /// The order of the Add calls is the order in which the list enumerates the values.
        /// </summary>
        public static ICollection GetTheBeatles()
        {
            var john = new Beatle() { FirstName = "John", LastName = "Lennon" };
            john.Instruments.Add(Instrument.Bass);
            john.Instruments.Add(Instrument.Guitar);
            john.Instruments.Add(Instrument.Harmonica);
            john.Instruments.Add(Instrument.Piano);
            john.Instruments.Add(Instrument.Vocals);

            var paul = new Beatle() { FirstName = "Paul", LastName = "McCartney" };
            paul.Instruments.Add(Instrument.Bass);
            paul.Instruments.Add(Instrument.Guitar);
            paul.Instruments.Add(Instrument.Piano);
            paul.Instruments.Add(Instrument.Vocals);
            paul.Instruments.Add(Instrument.Drums);
            paul.Instruments.Add(Instrument.Mandolin);
            paul.Instruments.Add(Instrument.Ukelele);

            var george = new Beatle() { FirstName = "George", LastName = "Harrison" };
            george.Instruments.Add(Instrument.Bass);
            george.Instruments.Add(Instrument.Guitar);
            george.Instruments.Add(Instrument.Vocals);
            george.Instruments.Add(Instrument.Ukelele);
            george.Instruments.Add(Instrument.Mandolin);

            var ringo = new Beatle() { FirstName = "Ringo", LastName = "Star" };
            ringo.Instruments.Add(Instrument.Drums);
            ringo.Instruments.Add(Instrument.Piano);
            ringo.Instruments.Add(Instrument.Vocals);
            ringo.Instruments.Add(Instrument.Harmonica);
            ringo.Instruments.Add(Instrument.Guitar);
            // Returns a Beatle[] typed as ICollection. Every call builds new objects, so separate
            // calls share no state.
            return new Beatle[] { john, paul, george, ringo };
        }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        /// <summary>
        /// This list is getter-only and set once per object. Callers can add or remove items but
        /// can never replace the list or find it null.
        /// </summary>
        public ICollection<Instrument> Instruments { get; } = new List<Instrument>();
    }

    public enum Instrument
    {
        Bass,
        Guitar,
        Harmonica,
        Piano,
        Vocals,
        Mandolin,
        Ukelele,
        Drums
    }
}
