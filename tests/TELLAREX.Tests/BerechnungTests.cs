/*
 * Calculation tests on the family house from Hilfen.Einfamilienhaus. They cover room air volumes
 * under the German core, push-pull device counts, hose component counts and the pressure loss of a
 * throttled valve. Each test builds a fresh project and runs berechneProjekt or the specific
 * calculation. The results are compared against numbers worked out by hand in the comments.
 */
using System.Linq;
using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;
using Xunit;

namespace TELLAREX.Tests
{
    public class BerechnungTests
    {
        /// <summary>
        /// Returns the air volume of the first room of the given type across all floors; First
        /// throws if no such room exists.
        /// </summary>
        private static float Luft(Projekt p, Raumtyp typ)
        {
            return p.gebaeudedaten.etagen.SelectMany(e => e.raeume).First(r => r.raumtyp == typ).luftmengeDesRaumes;
        }

        [Fact]
        public void KernDE_verteiltDieGebaeudeluftmengeNachZuluftfaktorUndAbluftmenge()
        {
            Projekt p = Hilfen.Einfamilienhaus();
            p.berechneProjekt();

            // 84 m² Wohnfläche: Grundlüftung 93,5 m³/h; die Abluftsumme 40 + 20 + 40 = 100 m³/h ist größer
            // und bleibt unter 1,2 · 93,5, also werden 100 m³/h verteilt.
            Assert.Equal(Berechnungskern.de_DE, p.berechnungskern);
            Assert.Equal(100f, p.gebaeudedaten.aussenluftGebaeude, 3);
            // The asserted shares imply weights 3, 2 and 2 out of 7 for living room, bedroom and
            // children's room. So the living room gets 100 · 3 / 7 ≈ 42.86 m³/h and each of the
            // others 100 · 2 / 7 ≈ 28.57 m³/h.
            Assert.Equal(300f / 7, Luft(p, Raumtyp.wohnzimmer), 3);
            Assert.Equal(200f / 7, Luft(p, Raumtyp.schlafzimmer), 3);
            Assert.Equal(200f / 7, Luft(p, Raumtyp.kinderzimmer), 3);
            // Extract rooms keep their own volumes of 40, 20 and 40 m³/h; the split changes only
            // the supply rooms.
            Assert.Equal(40f, Luft(p, Raumtyp.kueche), 3);
            Assert.Equal(20f, Luft(p, Raumtyp.wc), 3);
            Assert.Equal(40f, Luft(p, Raumtyp.bad_dusche), 3);
        }

        [Fact]
        public void PushPull_gibtDemGroesstenZuluftraumZweiGeraete()
        {
            Projekt p = Hilfen.Einfamilienhaus();
            // ToList fixes the set of rooms before the loop adds devices to them.
            foreach (Raum r in p.gebaeudedaten.etagen.SelectMany(e => e.raeume).ToList())
            {
                r.fuegeRaumPPSystemAnhandStandardVorgabeHinzu(r.raumtyp);
            }

            // 60 m² Zuluftfläche: 11 + 1,15 · 60 − 0,002 · 60² = 72,8 m³/h, über 3 Zulufträume mehr als 21 je Raum.
            Assert.Equal(2, p.gebaeudedaten.etagen.SelectMany(e => e.raeume).First(r => r.raumtyp == Raumtyp.wohnzimmer).pushpullGeraet.anzahl);
            // 42 is twice the 21 m³/h per-room mark named above, one share for each of the two
            // devices.
            Assert.Equal(42, p.gebaeudedaten.etagen.SelectMany(e => e.raeume).First(r => r.raumtyp == Raumtyp.wohnzimmer).pushpullGeraet.maxVolStromFuerAnzeige);
            // The bedroom stays at one device.
            Assert.Equal(1, p.gebaeudedaten.etagen.SelectMany(e => e.raeume).First(r => r.raumtyp == Raumtyp.schlafzimmer).pushpullGeraet.anzahl);
        }

        [Fact]
        public void Schlauchkomponenten_ohneNeueGebaeudedatenGezaehlt_bleibenGleich()
        {
            Projekt p = Hilfen.Einfamilienhaus();
            p.schlauchsystem = new SchlauchDetails("DN75", false, (int)Schlauchsysteme.rund_75);
            p.berechneProjekt();
            int zuluft = p.gebaeudedaten.schlauchkomponenten.schlaeucheZuluft;

            // Recounting without changing the building data must leave the total as it was; this
            // would catch counts that add onto an earlier result.
            p.gebaeudedaten.schlauchkomponenten.berechneFuerGesamtProjekt();

            Assert.True(zuluft > 0);
            Assert.Equal(zuluft, p.gebaeudedaten.schlauchkomponenten.schlaeucheZuluft);
        }

        [Fact]
        public void Drosselscheiben_rechnenDenWinkeladapterAlsDruckverlust()
        {
            Projekt p = Hilfen.Einfamilienhaus();
            p.geraetedaten.SetzeGrundgeraet(Grundgeraet.TELLAREX_2_325);
            p.schlauchsystem = new SchlauchDetails("DN75", false, (int)Schlauchsysteme.rund_75);
            p.berechneProjekt();
            // Every valve gets 5 m of hose before the one under test is changed.
            foreach (Ventil v in p.gebaeudedaten.etagen.SelectMany(e => e.raeume).SelectMany(r => r.ventile)) v.schlauchlaenge = 5;
            Ventil ventil = p.gebaeudedaten.etagen.SelectMany(e => e.raeume).First(r => r.raumtyp == Raumtyp.wohnzimmer).ventile[0];
            ventil.luftmenge = 60;
            ventil.anzahlSchlaeucheProVentil = 1;
            ventil.winkeladapter = Winkeladapter._DN75_auf_50x100;
            // The secondary system is derived from the primary system and the adapter, so this
            // call must come after winkeladapter is assigned.
            ventil.ermittleSekundaeresSchlauchsystemAnhandPrimaeremSchlauchsystem();
            ventil.sekundaerSchlauchlaenge = 5;

            // This runs the throttle-disc calculation over the whole project, which fills deltaP
            // of the tested valve.
            new Drosselscheibenberechnung().BerechnungDurchfuehren(p);

            // Winkeladapter DN75 auf 50x100 (ζ 2,38) bei 60 m³/h im DN75-Schlauch: 2,38 · 1,2041 / 2 · 5,34² ≈ 41 Pa, nicht 2,38.
            Assert.Equal(172, ventil.deltaP);
        }
    }
}
