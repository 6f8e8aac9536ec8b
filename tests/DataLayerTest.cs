/*
 * Writes one device and two readings through one LINQ to SQL context. It then reads them back
 * through a second context type, built from the configured connection string, and checks both
 * directions of the rfid–appareils association.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using NUnit.Framework;
using Securfid_WEB.Models;

namespace Securfid_WEB.Tests
{
    // Job 7, on a database made from the shipped schema (|DataDirectory| is the tests' folder)
    [TestFixture]
    public class DataLayerTest
    {
        [Test]
        public void ReadingsWrittenThroughOneContextAreReadWithTheirReaderThroughTheOther()
        {
            DataClassesDataContext securfid = new DataClassesDataContext();
            appareils porte = new appareils { id_appareil = 7, description = "Porte A" };
            securfid.appareils.InsertOnSubmit(porte);
            securfid.rfid.InsertOnSubmit(new rfid { id_cegep = 1, id_rfid = "E2001", time = new DateTime(2026, 12, 1, 8, 30, 0), alarme = true, poste = 3, appareils = porte });
            // The second reading leaves time, alarme and poste unset. The test expects them to
            // read back as null, which concatenates as empty, so its line is "E2002", four spaces,
            // then "Porte A".
            securfid.rfid.InsertOnSubmit(new rfid { id_cegep = 2, id_rfid = "E2002", appareils = porte });
            securfid.SubmitChanges();

            DataClasses2DataContext other = new DataClasses2DataContext(ConfigurationManager.ConnectionStrings["SECURFIDConnectionString"].ConnectionString);
            List<string> read = new List<string>();
            // each reading's appareils loads while the readings' reader is still open
            foreach (rfid r in other.rfid.OrderBy(r => r.id_cegep))
                read.Add(r.id_rfid + " " + r.time + " " + r.alarme + " " + r.poste + " " + r.appareils.description);
            // Both sides format the DateTime with the same culture, so the check does not depend
            // on the date format.
            Assert.AreEqual(new[] { "E2001 " + new DateTime(2026, 12, 1, 8, 30, 0) + " True 3 Porte A", "E2002    Porte A" }, read);
            // Single throws unless exactly one device row exists, and that device must list both
            // readings in id_cegep order.
            Assert.AreEqual(new[] { 1, 2 }, other.appareils.Single().rfid.Select(r => r.id_cegep).ToArray());
        }
    }
}
