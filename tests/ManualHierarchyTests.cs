/*
 * Uses xUnit to check that Beatle.GetTheBeatles yields four members with ordered instrument lists,
 * and that EnumValuesExtension returns the Instrument values in a fixed order and rejects bad
 * types when constructed.
 */
using System;
using System.Linq;
using Xunit;

namespace ManualHierarchy.Tests
{
    public class ManualHierarchyTests
    {
        [Fact]
        public void GetTheBeatlesListsTheFourMembersWithTheirInstrumentsInOrder()
        {
            // Cast<Beatle> throws if any returned item is not a Beatle, and ToArray lets the
            // assertions index members by position.
            var beatles = Beatle.GetTheBeatles().Cast<Beatle>().ToArray();

            Assert.Equal(new[] { "John Lennon", "Paul McCartney", "George Harrison", "Ringo Star" },
                beatles.Select(b => b.FirstName + " " + b.LastName));
            // Instruments are compared as ordered sequences, so the same set in another order
            // fails.
            Assert.Equal(new[] { Instrument.Bass, Instrument.Guitar, Instrument.Harmonica, Instrument.Piano, Instrument.Vocals },
                beatles[0].Instruments);
            Assert.Equal(new[] { Instrument.Bass, Instrument.Guitar, Instrument.Piano, Instrument.Vocals, Instrument.Drums, Instrument.Mandolin, Instrument.Ukelele },
                beatles[1].Instruments);
            Assert.Equal(new[] { Instrument.Bass, Instrument.Guitar, Instrument.Vocals, Instrument.Ukelele, Instrument.Mandolin },
                beatles[2].Instruments);
            Assert.Equal(new[] { Instrument.Drums, Instrument.Piano, Instrument.Vocals, Instrument.Harmonica, Instrument.Guitar },
                beatles[3].Instruments);
        }

        [Fact]
        public void EnumValuesGivesTheEnumValuesInDeclarationOrder()
        {
            // ProvideValue gets a null service provider, so its result must not depend on one.
            var values = new EnumValuesExtension(typeof(Instrument)).ProvideValue(null);

            Assert.Equal(new[] { Instrument.Bass, Instrument.Guitar, Instrument.Harmonica, Instrument.Piano, Instrument.Vocals, Instrument.Mandolin, Instrument.Ukelele, Instrument.Drums },
                values);
        }

        [Fact]
        public void EnumValuesRefusesANullOrNonEnumType()
        {
            // Both rejections happen in the constructor, before ProvideValue is called.
            Assert.Throws<ArgumentNullException>(() => new EnumValuesExtension(null));
            Assert.Throws<ArgumentException>(() => new EnumValuesExtension(typeof(string)));
        }
    }
}
