/*
 * Computes a pressure loss for every valve of a project and picks a throttle disc and, on
 * non-f150ExcLV devices, a VEasy regulator position that balances each valve against a reference
 * valve. BerechnungDurchfuehren is the only public method: it stores the project in
 * meineProjektdaten, which ermittle_DeltaPSchlauchsystem reads, and then walks floors, rooms and
 * valves twice. The first pass adds up hose friction, bends, adapters, angle adapters and
 * connector losses from two velocity-based helpers, writes the rounded per-hose sum to each valve
 * and remembers, per supply and extract air, the valve with the largest loss times flow. The
 * second pass rescales that reference to each valve's share of the fan flow and maps the
 * difference, in hundredths, onto the Drosselscheibe and VEasy enum thresholds. Without fan base
 * ventilation or hose length, the valves are reset instead.
 */
using TELLAREX.Lüftungsgerät;
using System;
using System.Collections.Generic;

namespace TELLAREX.Auslegungsdaten {

    /// <summary>
    /// The only instance state is meineProjektdaten; all coefficients are static and shared by
    /// every instance.
    /// </summary>
    internal class Drosselscheibenberechnung {

        /// <summary>
        /// Air density used both in the hose friction formula and in the dynamic pressure 0.5·ρ·v²;
        /// changing it scales every loss, while the enum thresholds stay fixed, so disc choices
        /// would shift.
        /// </summary>
        private static float RhoLuft = 1.2041f;

        /// <summary>
        /// Each hose system has a coefficient a for the v² term, b for the v term and a
        /// cross-section area that turns flow into velocity; the three values of one system are
        /// always used together.
        /// </summary>
        private static float rund63_a = 0.3928f;
        private static float rund63_b = -0.1150f;
        private static float rund63_flaeche = 0.00212f;

        private static float rund75_a = 0.4010f;
        private static float rund75_b = -0.1390f;
        private static float rund75_flaeche = 0.00312f;

        private static float rund90_a = 0.246f;
        private static float rund90_b = -0.0450f;
        private static float rund90_flaeche = 0.00442f;

        private static float flach100_a = 0.1800f;
        private static float flach100_b = 0.4430f;
        private static float flach100_flaeche = 0.00304f;

        private static float flach140_a = 0.1451f;
        private static float flach140_b = 0.1894f;
        private static float flach140_flaeche = 0.004371f;

        /// <summary>
        /// Must be set before any helper runs, because ermittle_DeltaPSchlauchsystem reads
        /// geraetedaten from it; BerechnungDurchfuehren assigns it first.
        /// </summary>
        private Projekt meineProjektdaten;

        /// <summary>
        /// Returns the pressure loss of one valve's primary hose run, or of its secondary run when
        /// sekundaerSchlauch is true: friction over the hose length, plus one fitting loss per
        /// vertical and per horizontal bend, plus a distributor adapter loss for the primary run.
        /// </summary>
        private float ermittle_DeltaPSchlauchsystem(Schlauchsysteme system, Ventil ventil, Lufttyp typ, bool sekundaerSchlauch = false) {
            float deltaPSystem = 0f;
            float L_Schlauch = 0f;
            float Q_Ventil = 0f;
            int anzProVentil = 0;
            int altBoegenSenkrecht = 0;
            int altBoegenWaagerecht = 0;
            bool adapterBerechnen = true;
            // The secondary run takes its own length, hose count and bend counts, and never adds
            // the adapter.
            if (sekundaerSchlauch) {
                L_Schlauch = ventil.sekundaerSchlauchlaenge;
                anzProVentil = ventil.sekundaerAnzSchlaeucheProVentil;
                altBoegenSenkrecht = ventil.sekundaerAnzBoegenSenkrecht;
                altBoegenWaagerecht = ventil.sekundaerAnzBoegenWaagerecht;
                adapterBerechnen = false;
            } else {
                L_Schlauch = ventil.schlauchlaenge;
                anzProVentil = ventil.anzahlSchlaeucheProVentil;
                altBoegenSenkrecht = ventil.anzahlBoegenSenkrecht;
                altBoegenWaagerecht = ventil.anzahlBoegenWaagerecht;
                adapterBerechnen = true;
            }
            // A system value that matches no case, such as undef, leaves the result at 0.
            switch (system) {
                case Schlauchsysteme.rund_63:
                    // Flow per hose is the whole valve flow for one hose and half of it for any
                    // other count, so 0 or 3 are treated like two; 60 with two hoses gives 30.
                    // Every case below repeats this split.
                    if (anzProVentil == 1) {
                        Q_Ventil = ventil.luftmenge;
                    } else {
                        Q_Ventil = ventil.luftmenge / 2f;
                    }
                    deltaPSystem = this.berechne_DeltaPSchlauch(rund63_a, rund63_b, rund63_flaeche, L_Schlauch, Q_Ventil);
                    // Each bend count multiplies one fitting loss, so zero bends add nothing.
                    deltaPSystem = deltaPSystem + altBoegenSenkrecht * this.berechne_DeltaPKomponente(getZeta(Zeta.rund63_bogen), rund63_flaeche, Q_Ventil);
                    deltaPSystem = deltaPSystem + altBoegenWaagerecht * this.berechne_DeltaPKomponente(getZeta(Zeta.rund63_bogen), rund63_flaeche, Q_Ventil);
                    if (adapterBerechnen) {
                        // The adapter is picked by air type; a room type other than zuluft or
                        // abluft adds no adapter loss.
                        if (typ == Lufttyp.zuluft) {
                            deltaPSystem = deltaPSystem + this.berechne_DeltaPKomponente(getZeta(Zeta.adapter_rund63_rund75_Zuluft), rund63_flaeche, Q_Ventil);
                        } else if (typ == Lufttyp.abluft) {
                            deltaPSystem = deltaPSystem + this.berechne_DeltaPKomponente(getZeta(Zeta.adapter_rund63_rund75_Abluft), rund63_flaeche, Q_Ventil);
                        }
                    }
                    break;

                // rund_75 adds friction and bends but no adapter.
                case Schlauchsysteme.rund_75:
                    if (anzProVentil == 1) {
                        Q_Ventil = ventil.luftmenge;
                    } else {
                        Q_Ventil = ventil.luftmenge / 2f;
                    }
                    deltaPSystem = this.berechne_DeltaPSchlauch(rund75_a, rund75_b, rund75_flaeche, L_Schlauch, Q_Ventil);
                    deltaPSystem = deltaPSystem + altBoegenSenkrecht * this.berechne_DeltaPKomponente(getZeta(Zeta.rund75_bogen), rund75_flaeche, Q_Ventil);
                    deltaPSystem = deltaPSystem + altBoegenWaagerecht * this.berechne_DeltaPKomponente(getZeta(Zeta.rund75_bogen), rund75_flaeche, Q_Ventil);
                    // kein Adapter
                    break;

                case Schlauchsysteme.flach_100:
                    if (anzProVentil == 1) {
                        Q_Ventil = ventil.luftmenge;
                    } else {
                        Q_Ventil = ventil.luftmenge / 2f;
                    }
                    deltaPSystem = this.berechne_DeltaPSchlauch(flach100_a, flach100_b, flach100_flaeche, L_Schlauch, Q_Ventil);
                    // Flat hoses use separate zeta values for vertical and horizontal bends,
                    // whereas rund_63 and rund_75 use one bend value for both.
                    deltaPSystem = deltaPSystem + altBoegenSenkrecht * this.berechne_DeltaPKomponente(getZeta(Zeta.flach100_bogenSenkrecht), flach100_flaeche, Q_Ventil);
                    deltaPSystem = deltaPSystem + altBoegenWaagerecht * this.berechne_DeltaPKomponente(getZeta(Zeta.flach100_bogenWaagerecht), flach100_flaeche, Q_Ventil);
                    // For flach_100 the adapter is also left out when the device has f150ExcLV
                    // set.
                    if (adapterBerechnen && !this.meineProjektdaten.geraetedaten.f150ExcLV) {
                        if (typ == Lufttyp.zuluft) {
                            deltaPSystem = deltaPSystem + this.berechne_DeltaPKomponente(getZeta(Zeta.adapter_flach100_rund75_Zuluft), flach100_flaeche, Q_Ventil);
                        } else if (typ == Lufttyp.abluft) {
                            deltaPSystem = deltaPSystem + this.berechne_DeltaPKomponente(getZeta(Zeta.adapter_flach100_rund75_Abluft), flach100_flaeche, Q_Ventil);
                        }
                    }
                    break;

                case Schlauchsysteme.flach_140:
                    if (anzProVentil == 1) {
                        Q_Ventil = ventil.luftmenge;
                    } else {
                        Q_Ventil = ventil.luftmenge / 2f;
                    }
                    deltaPSystem = this.berechne_DeltaPSchlauch(flach140_a, flach140_b, flach140_flaeche, L_Schlauch, Q_Ventil);
                    deltaPSystem = deltaPSystem + altBoegenSenkrecht * this.berechne_DeltaPKomponente(getZeta(Zeta.flach140_bogenSenkrecht), flach140_flaeche, Q_Ventil);
                    deltaPSystem = deltaPSystem + altBoegenWaagerecht * this.berechne_DeltaPKomponente(getZeta(Zeta.flach140_bogenWaagerecht), flach140_flaeche, Q_Ventil);
                    if (adapterBerechnen) {
                        if (typ == Lufttyp.zuluft) {
                            deltaPSystem = deltaPSystem + this.berechne_DeltaPKomponente(getZeta(Zeta.adapter_flach140_rund75_Zuluft), flach140_flaeche, Q_Ventil);
                        } else if (typ == Lufttyp.abluft) {
                            deltaPSystem = deltaPSystem + this.berechne_DeltaPKomponente(getZeta(Zeta.adapter_flach140_rund75_Abluft), flach140_flaeche, Q_Ventil);
                        }
                    }
                    break;

                case Schlauchsysteme.rund_90:
                    if (anzProVentil == 1) {
                        Q_Ventil = ventil.luftmenge;
                    } else {
                        Q_Ventil = ventil.luftmenge / 2f;
                    }
                    deltaPSystem = this.berechne_DeltaPSchlauch(rund90_a, rund90_b, rund90_flaeche, L_Schlauch, Q_Ventil);
                    deltaPSystem = deltaPSystem + altBoegenSenkrecht * this.berechne_DeltaPKomponente(getZeta(Zeta.adapter_rund90_rund75_Zuluft), rund90_flaeche, Q_Ventil);
                    deltaPSystem = deltaPSystem + altBoegenWaagerecht * this.berechne_DeltaPKomponente(getZeta(Zeta.adapter_rund90_rund75_Zuluft), rund90_flaeche, Q_Ventil);
                    if (adapterBerechnen) {
                        if (typ == Lufttyp.zuluft) {
                            deltaPSystem = deltaPSystem + this.berechne_DeltaPKomponente(getZeta(Zeta.adapter_rund90_rund75_Zuluft), rund90_flaeche, Q_Ventil);
                        } else if (typ == Lufttyp.abluft) {
                            deltaPSystem = deltaPSystem + this.berechne_DeltaPKomponente(getZeta(Zeta.adapter_rund90_rund75_Abluft), rund90_flaeche, Q_Ventil);
                        }
                    }
                    break;
            }
            return deltaPSystem;
        }

        /// <summary>
        /// Velocity v = Q / 3600 / A, then ρ·(a·v² + b·v)·L. With rund_75, Q = 30 and L = 5: v = 30
        /// / 3600 / 0.00312 ≈ 2.671, v² ≈ 7.134, a·v² + b·v ≈ 2.861 − 0.371 = 2.490, times 1.2041 ≈
        /// 2.998, times 5 ≈ 15.0. A flow of 0 gives 0.
        /// </summary>
        private float berechne_DeltaPSchlauch(float a, float b, float A_Schlauch, float L_Schlauch, float Q_Raum) {
            float v = Q_Raum / 3600f / A_Schlauch;
            float v2 = v * v;
            return RhoLuft * (a * (v2) + b * v) * L_Schlauch;
        }

        /// <summary>
        /// Loss of one fitting as zeta times the dynamic pressure 0.5·ρ·v², with v found as in
        /// berechne_DeltaPSchlauch. Zeta 0.5 at v ≈ 2.671 gives 0.5 · 1.2041 · 0.5 · 7.134 ≈ 2.15;
        /// doubling the flow quadruples the result.
        /// </summary>
        private float berechne_DeltaPKomponente(float zeta, float A_Schlauch, float Q_Raum) {
            float v = Q_Raum / 3600f / A_Schlauch;
            float v2 = v * v;
            return zeta * RhoLuft * 0.5f * (v2);
        }

        /// <summary>
        /// Despite its name, this returns the connector's pressure loss, not a zeta. The fitting is
        /// chosen by the system passed in, then by whether the room uses a floor grille, then by
        /// air type, where anything other than zuluft takes the Abluft entry, and by the primary
        /// hose count even when the secondary system is passed. Unlike the hose run, it uses the
        /// full valve flow rather than the per-hose share.
        /// </summary>
        private float ermittle_ZetaAnschlussteil(Schlauchsysteme system, Raum raum, Ventil ventil) {
            float anschlussZeta = 0f;
            switch (system) {
                case Schlauchsysteme.rund_63:
                    if (raum.Ventilausfuehrung_Bodengitter()) {
                        if (ventil.anzahlSchlaeucheProVentil == 1) {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.rund63_AnschlussEckig_1Schlauch), rund63_flaeche, ventil.luftmenge);
                        } else {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.rund63_AnschlussEckig_2Schlauch), rund63_flaeche, ventil.luftmenge);
                        }
                    } else if (raum.lufttyp == Lufttyp.zuluft) {
                        if (ventil.anzahlSchlaeucheProVentil == 1) {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.rund63_AnschlussRund_1Schlauch_Zuluft), rund63_flaeche, ventil.luftmenge);
                        } else {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.rund63_AnschlussRund_2Schlauch_Zuluft), rund63_flaeche, ventil.luftmenge);
                        }
                    } else {
                        if (ventil.anzahlSchlaeucheProVentil == 1) {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.rund63_AnschlussRund_1Schlauch_Abluft), rund63_flaeche, ventil.luftmenge);
                        } else {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.rund63_AnschlussRund_2Schlauch_Abluft), rund63_flaeche, ventil.luftmenge);
                        }
                    }
                    break;

                case Schlauchsysteme.rund_75:
                    if (raum.Ventilausfuehrung_Bodengitter()) {
                        if (ventil.anzahlSchlaeucheProVentil == 1) {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.rund75_AnschlussEckig_1Schlauch), rund75_flaeche, ventil.luftmenge);
                        } else {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.rund75_AnschlussEckig_2Schlauch), rund75_flaeche, ventil.luftmenge);
                        }
                    } else if (raum.lufttyp == Lufttyp.zuluft) {
                        if (ventil.anzahlSchlaeucheProVentil == 1) {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.rund75_AnschlussRund_1Schlauch_Zuluft), rund75_flaeche, ventil.luftmenge);
                        } else {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.rund75_AnschlussRund_2Schlauch_Zuluft), rund75_flaeche, ventil.luftmenge);
                        }
                    } else {
                        if (ventil.anzahlSchlaeucheProVentil == 1) {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.rund75_AnschlussRund_1Schlauch_Abluft), rund75_flaeche, ventil.luftmenge);
                        } else {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.rund75_AnschlussRund_2Schlauch_Abluft), rund75_flaeche, ventil.luftmenge);
                        }
                    }
                    break;

                case Schlauchsysteme.flach_100:
                    if (raum.Ventilausfuehrung_Bodengitter()) {
                        if (ventil.anzahlSchlaeucheProVentil == 1) {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.flach100_AnschlussEckig_1Schlauch), flach100_flaeche, ventil.luftmenge);
                        } else {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.flach100_AnschlussEckig_2Schlauch), flach100_flaeche, ventil.luftmenge);
                        }
                    } else if (raum.lufttyp == Lufttyp.zuluft) {
                        if (ventil.anzahlSchlaeucheProVentil == 1) {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.flach100_AnschlussRund_1Schlauch_Zuluft), flach100_flaeche, ventil.luftmenge);
                        } else {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.flach100_AnschlussRund_2Schlauch_Zuluft), flach100_flaeche, ventil.luftmenge);
                        }
                    } else {
                        if (ventil.anzahlSchlaeucheProVentil == 1) {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.flach100_AnschlussRund_1Schlauch_Abluft), flach100_flaeche, ventil.luftmenge);
                        } else {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.flach100_AnschlussRund_2Schlauch_Abluft), flach100_flaeche, ventil.luftmenge);
                        }
                    }
                    break;

                case Schlauchsysteme.flach_140:
                    // For flach_140 with a floor grille only the one-hose case has a value; any
                    // other count leaves 0.
                    if (raum.Ventilausfuehrung_Bodengitter()) {
                        if (ventil.anzahlSchlaeucheProVentil == 1) {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.flach140_AnschlussEckig_1Schlauch), flach140_flaeche, ventil.luftmenge);
                        }
                    } else if (raum.lufttyp == Lufttyp.zuluft) {
                        if (ventil.anzahlSchlaeucheProVentil == 1) {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.flach140_AnschlussRund_1Schlauch_Zuluft), flach140_flaeche, ventil.luftmenge);
                        } else {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.flach140_AnschlussRund_2Schlauch_Zuluft), flach140_flaeche, ventil.luftmenge);
                        }
                    } else {
                        if (ventil.anzahlSchlaeucheProVentil == 1) {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.flach140_AnschlussRund_1Schlauch_Abluft), flach140_flaeche, ventil.luftmenge);
                        } else {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.flach140_AnschlussRund_2Schlauch_Abluft), flach140_flaeche, ventil.luftmenge);
                        }
                    }
                    break;

                // rund_90 has no floor-grille fitting, so the grille check is skipped and only air
                // type and hose count decide.
                case Schlauchsysteme.rund_90:
                    if (raum.lufttyp == Lufttyp.zuluft) {
                        if (ventil.anzahlSchlaeucheProVentil == 1) {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.rund90_AnschlussRund_1Schlauch_Zuluft), rund90_flaeche, ventil.luftmenge);
                        } else {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.rund90_AnschlussRund_2Schlauch_Zuluft), rund90_flaeche, ventil.luftmenge);
                        }
                    } else {
                        if (ventil.anzahlSchlaeucheProVentil == 1) {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.rund90_AnschlussRund_1Schlauch_Abluft), rund90_flaeche, ventil.luftmenge);
                        } else {
                            anschlussZeta = berechne_DeltaPKomponente(getZeta(Zeta.rund90_AnschlussRund_2Schlauch_Abluft), rund90_flaeche, ventil.luftmenge);
                        }
                    }
                    break;
            }
            return anschlussZeta;
        }

        /// <summary>
        /// Despite its name, this returns a pressure loss in Pa, taken at the primary hose with the
        /// flow of one primary hose, as the distributor adapters are. Pairs not listed here,
        /// including identical primary and secondary systems, give 0.
        /// </summary>
        private float ermittle_ZetaWinkeladapter(Schlauchsysteme primaer, int anzahlPrimaer, Schlauchsysteme sekundaer, int anzahlSekundaer, float luftmenge) {
            float adapterZeta = 0f;
            // Same split as the hose run: one primary hose carries the whole flow, any other count
            // carries half.
            float Q_Primaer = anzahlPrimaer == 1 ? luftmenge : luftmenge / 2f;
            if (primaer != Schlauchsysteme.undef && sekundaer != Schlauchsysteme.undef) {
                switch (primaer) {
                    case Schlauchsysteme.rund_75:
                        switch (sekundaer) {
                            case Schlauchsysteme.flach_100:
                                adapterZeta = berechne_DeltaPKomponente(getZeta(Zeta.winkel_rund75_auf_flach100), rund75_flaeche, Q_Primaer);
                                break;

                            case Schlauchsysteme.flach_140:
                                // For rund_75 onto flach_140 the variant follows the primary hose
                                // count.
                                if (anzahlPrimaer == 1) {
                                    adapterZeta = berechne_DeltaPKomponente(getZeta(Zeta.winkel_1xRund75_auf_flach140), rund75_flaeche, Q_Primaer);
                                } else {
                                    adapterZeta = berechne_DeltaPKomponente(getZeta(Zeta.winkel_2xRund75_auf_flach140), rund75_flaeche, Q_Primaer);
                                }
                                break;
                        }
                        break;

                    case Schlauchsysteme.flach_100:
                        if (sekundaer == Schlauchsysteme.rund_75) {
                            adapterZeta = berechne_DeltaPKomponente(getZeta(Zeta.winkel_flach100_auf_rund75), flach100_flaeche, Q_Primaer);
                        }
                        break;

                    case Schlauchsysteme.flach_140:
                        if (sekundaer == Schlauchsysteme.rund_75) {
                            // For flach_140 onto rund_75 the variant follows the secondary hose
                            // count instead.
                            if (anzahlSekundaer == 1) {
                                adapterZeta = berechne_DeltaPKomponente(getZeta(Zeta.winkel_flach140_auf_1xRund75), flach140_flaeche, Q_Primaer);
                            } else {
                                adapterZeta = berechne_DeltaPKomponente(getZeta(Zeta.winkel_flach140_auf_2xRund75), flach140_flaeche, Q_Primaer);
                            }
                        }
                        break;
                }
            }
            return adapterZeta;
        }

        /// <summary>
        /// Zeta enum members store their coefficient in hundredths, so a stored 85 becomes 0.85.
        /// The disc and VEasy thresholds use the same hundredths scale, which is why the second
        /// pass multiplies its difference by 100.
        /// </summary>
        private float getZeta(Zeta value) {
            return (EnumHelper.GetWertVonEnum(value) / 100f);
        }

        /// <summary>
        /// Runs both passes and writes deltaP, drosselscheibe and volReglerPosition into each
        /// Ventil of the project; a null input does nothing.
        /// </summary>
        public void BerechnungDurchfuehren(Projekt input) {
            float deltaP_Schlauchsystem = 0f;
            float deltaP_Schlauchsystemsekundaer = 0f;
            float deltaP_zeta_winkeladapter = 0f;
            float deltaP_zeta_anschlussteil = 0f;
            float deltaP_zeta_gesamt = 0f;
            float deltaP_zeta_Raum = 0f;
            int alt = 0;
            // Three parallel lists with one entry per valve, in the order floors, rooms, valves
            // are visited: the per-hose total loss, that loss times the valve flow, and the
            // valve's share of the fan flow. The counter alt indexes all three.
            List<double> ZetaGesamtListe = new List<double>();
            List<double> DeltaPListe = new List<double>();
            List<double> QListe = new List<double>();
            // -1 means no valve of that air type has been seen yet.
            int indexZuluftmenge = -1;
            int indexAbluftmenge = -1;
            Schlauchsysteme primaer = Schlauchsysteme.undef;
            Schlauchsysteme sekundaer = Schlauchsysteme.undef;
            if (input != null) {
                meineProjektdaten = input;
                // With f150ExcLV and SchlauchID 0 or 1 the method only prints a notice and
                // returns, so every valve keeps its previous values.
                if (meineProjektdaten.geraetedaten.f150ExcLV) {
                    if (meineProjektdaten.schlauchsystem.SchlauchID == 1 || meineProjektdaten.schlauchsystem.SchlauchID == 0) {
                        Console.WriteLine("Mit altem Luftverteiler F150 Exc. und Rundkanal 63mm, 75mm gibt es keine Drosselscheibenberechnung");
                        return;
                    }
                }

                // Needs a positive fan base flow and a positive project hose length; the fan flow
                // also divides each valve flow below, and the > 0 check keeps that division
                // defined.
                if (meineProjektdaten.gebaeudedaten.berechneVentilatorGrundlueftung() > 0 && input.Schlauchlaenge > 0) {
                    foreach (Etage e in input.gebaeudedaten.etagen) {
                        foreach (Raum r in e.raeume) {
                            foreach (Ventil v in r.ventile) {
                                primaer = v.primaerSchlauch;
                                sekundaer = v.sekundaerSchlauch;
                                deltaP_Schlauchsystem = 0;
                                // The primary run is computed for every valve; an unhandled
                                // primary system contributes 0.
                                deltaP_Schlauchsystem = this.ermittle_DeltaPSchlauchsystem(primaer, v, r.lufttyp);
                                deltaP_Schlauchsystemsekundaer = 0;
                                if (sekundaer != Schlauchsysteme.undef) {
                                    deltaP_Schlauchsystemsekundaer = this.ermittle_DeltaPSchlauchsystem(sekundaer, v, r.lufttyp, true);
                                }
                                // For rund_90 the adapter value is not recomputed and stays 0.
                                deltaP_zeta_winkeladapter = 0;
                                if (primaer != Schlauchsysteme.rund_90) {
                                    deltaP_zeta_winkeladapter = 0;
                                    deltaP_zeta_winkeladapter = this.ermittle_ZetaWinkeladapter(primaer, v.anzahlSchlaeucheProVentil, sekundaer, v.sekundaerAnzSchlaeucheProVentil, v.luftmenge);
                                }
                                deltaP_zeta_anschlussteil = 0;
                                // The connector loss uses the secondary system when one is set,
                                // otherwise the primary.
                                if (sekundaer == Schlauchsysteme.undef) {
                                    deltaP_zeta_anschlussteil = this.ermittle_ZetaAnschlussteil(primaer, r, v);
                                } else {
                                    deltaP_zeta_anschlussteil = this.ermittle_ZetaAnschlussteil(sekundaer, r, v);
                                }

                                // The four parts are summed and divided by the primary hose count,
                                // which is promoted to float; 40 with two hoses gives 20. This
                                // per-hose value is what the second pass compares and what becomes
                                // v.deltaP.
                                deltaP_zeta_gesamt = (deltaP_zeta_anschlussteil + deltaP_Schlauchsystem + deltaP_zeta_winkeladapter + deltaP_Schlauchsystemsekundaer) / v.anzahlSchlaeucheProVentil;
                                ZetaGesamtListe.Add(deltaP_zeta_gesamt);

                                // Loss times flow ranks the valves, so 20 at a flow of 60 gives
                                // 1200. Per air type, the valve with the largest product becomes
                                // the reference; the strict > keeps the earlier valve on ties.
                                deltaP_zeta_Raum = deltaP_zeta_gesamt * v.luftmenge;
                                DeltaPListe.Add(deltaP_zeta_Raum);
                                // Valve flow as a fraction of the fan base flow; 60 of 300 gives
                                // 0.2. The second pass rescales the reference by this share.
                                float vergleichsQ = v.luftmenge / input.gebaeudedaten.berechneVentilatorGrundlueftung();
                                QListe.Add(vergleichsQ);

                                // Rooms of any other air type still add entries to all three lists
                                // but never become a reference.
                                if (r.lufttyp == Lufttyp.zuluft) {
                                    if (indexZuluftmenge == -1) {
                                        indexZuluftmenge = alt;
                                    } else if (deltaP_zeta_Raum > DeltaPListe[indexZuluftmenge]) {
                                        indexZuluftmenge = alt;
                                    }
                                } else if (r.lufttyp == Lufttyp.abluft) {
                                    if (indexAbluftmenge == -1) {
                                        indexAbluftmenge = alt;
                                    } else if (deltaP_zeta_Raum > DeltaPListe[indexAbluftmenge]) {
                                        indexAbluftmenge = alt;
                                    }
                                }
                                // Math.Round on the value, widened to double, rounds to the
                                // nearest integer, with halves going to the even neighbour, so 2.5
                                // gives 2.
                                v.deltaP = Math.Round(deltaP_zeta_gesamt);
                                // alt counts every valve of the first pass and so gives the list
                                // index of the next one.
                                alt++;
                            }
                        }
                    }

                    // An air type without valves keeps its reference values at 0; they are then
                    // never read in the second pass.
                    double altZeta1 = indexZuluftmenge >= 0 ? ZetaGesamtListe[indexZuluftmenge] : 0d;
                    double Q1Zuluftven = indexZuluftmenge >= 0 ? QListe[indexZuluftmenge] : 0d;
                    double altZeta2 = indexAbluftmenge >= 0 ? ZetaGesamtListe[indexAbluftmenge] : 0d;
                    double Q1Abluft = indexAbluftmenge >= 0 ? QListe[indexAbluftmenge] : 0d;
                    alt = 0;

                    // This second pass reuses the counter alt as an index into the lists filled in
                    // the first pass. Valves in rooms of other air types are skipped but still
                    // counted, so the indices line up with the first pass.
                    foreach (Etage e in input.gebaeudedaten.etagen) {
                        foreach (Raum r in e.raeume) {
                            if (r.lufttyp == Lufttyp.zuluft || r.lufttyp == Lufttyp.abluft) {
                                foreach (Ventil v in r.ventile) {
                                    double neuZeta = 0d;
                                    if (r.lufttyp == Lufttyp.zuluft) {
                                        // The reference value is rescaled by flow share: neuZeta =
                                        // ref · Qref / Q. With ref 20 at share 0.2 and this valve
                                        // at 0.1, neuZeta = 20 · 0.2 / 0.1 = 40. For the reference
                                        // valve itself the ratio is 1, so it matches its own value
                                        // and gets no disc. Rounding to 11 decimals keeps tiny
                                        // floating differences from the multiply and divide out of
                                        // the comparison.
                                        neuZeta = Math.Round(altZeta1 * Q1Zuluftven / QListe[alt], 11);
                                    } else {
                                        neuZeta = Math.Round(altZeta2 * Q1Abluft / QListe[alt], 11);
                                    }

                                    double zeta_diff = 0.0;
                                    // The difference is scaled to hundredths, the scale of the
                                    // Drosselscheibe and VEasy enum values: an own value of 8
                                    // against neuZeta 40 with one hose gives (40 − 8) · 100 =
                                    // 3200.
                                    if (v.anzahlSchlaeucheProVentil == 1) {
                                        zeta_diff = (neuZeta - ZetaGesamtListe[alt]) * 100;
                                    } else {
                                        // With more than one hose, the stored per-hose value is
                                        // multiplied back by the hose count while neuZeta is
                                        // doubled; for two hoses, own 8 and neuZeta 40 give 2 · 40
                                        // − 8 · 2 = 64, times 100 = 6400.
                                        zeta_diff = 2 * neuZeta - ZetaGesamtListe[alt] * v.anzahlSchlaeucheProVentil;
                                        zeta_diff = zeta_diff * 100;
                                    }
                                    // The 0.01 tolerance is checked on the unscaled difference, so
                                    // anything under one hundredth gets neither a disc nor a
                                    // regulator position.
                                    if (Math.Abs(ZetaGesamtListe[alt] - neuZeta) < 0.01) {
                                        v.drosselscheibe = Drosselscheibe.keineDS;
                                        v.volReglerPosition = VEasy.keinVEasy;
                                    } else {
                                        // Reaching this branch with f150ExcLV means SchlauchID is
                                        // neither 0 nor 1, since those cases returned at the
                                        // start; this device gets a flat disc and never a VEasy
                                        // position.
                                        if (this.meineProjektdaten.geraetedaten.f150ExcLV) {
                                            v.drosselscheibe = this.ermittleDrosselscheibeFlach50x100(zeta_diff);
                                            v.volReglerPosition = VEasy.keinVEasy;
                                        }  else {
                                            // Otherwise a DN75 disc and a VEasy position are each
                                            // chosen from the same difference.
                                            v.drosselscheibe = this.ermittleDrosselscheibeRundDN75(zeta_diff);
                                            v.volReglerPosition = this.ermittlePositionVolumenstromReglerVEasy(zeta_diff);
                                        }
                                    }
                                    alt++;
                                }
                            } else {
                                foreach (Ventil v in r.ventile) {
                                    alt++;
                                }
                            }
                        }
                    }
                } else {
                    // Without fan flow or hose length, every valve is reset: no disc, no
                    // regulator, and primary hose length and bend counts set to 0. deltaP and the
                    // secondary hose fields are not touched here.
                    foreach (Etage e in input.gebaeudedaten.etagen) {
                        foreach (Raum r in e.raeume) {
                            foreach (Ventil v in r.ventile) {
                                v.drosselscheibe = Drosselscheibe.keineDS;
                                v.volReglerPosition = VEasy.keinVEasy;
                                v.schlauchlaenge = 0;
                                v.anzahlBoegenSenkrecht = 0;
                                v.anzahlBoegenWaagerecht = 0;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks entf00 to entf03 in order and takes the first one whose enum value the difference
        /// reaches; the thresholds come from the _r75 members, while the result is the matching
        /// _f100 member. A non-negative difference that reaches none of them gets entf04_f100, and
        /// a negative one keeps keineDS.
        /// </summary>
        private Drosselscheibe ermittleDrosselscheibeFlach50x100(double vergleichsZeta) {
            Drosselscheibe selDS = Drosselscheibe.keineDS;
            if (vergleichsZeta >= EnumHelper.GetWertVonEnum(Drosselscheibe.entf00_r75)) {
                selDS = Drosselscheibe.entf00_f100;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(Drosselscheibe.entf01_r75)) {
                selDS = Drosselscheibe.entf01_f100;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(Drosselscheibe.entf02_r75)) {
                selDS = Drosselscheibe.entf02_f100;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(Drosselscheibe.entf03_r75)) {
                selDS = Drosselscheibe.entf03_f100;
            } else if (vergleichsZeta >= 0d) {
                selDS = Drosselscheibe.entf04_f100;
            }
            return selDS;
        }

        /// <summary>
        /// Same first-match walk over entf00_r75 to entf11_r75. A non-negative difference below all
        /// of them gets entf12_r75, and a negative one keeps keineDS. Because the first threshold
        /// reached wins, the order of these checks and the enum values together decide which disc
        /// is picked.
        /// </summary>
        private Drosselscheibe ermittleDrosselscheibeRundDN75(double vergleichsZeta) {
            Drosselscheibe selDS = Drosselscheibe.keineDS;
            if (vergleichsZeta >= EnumHelper.GetWertVonEnum(Drosselscheibe.entf00_r75)) {
                selDS = Drosselscheibe.entf00_r75;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(Drosselscheibe.entf01_r75)) {
                selDS = Drosselscheibe.entf01_r75;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(Drosselscheibe.entf02_r75)) {
                selDS = Drosselscheibe.entf02_r75;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(Drosselscheibe.entf03_r75)) {
                selDS = Drosselscheibe.entf03_r75;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(Drosselscheibe.entf04_r75)) {
                selDS = Drosselscheibe.entf04_r75;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(Drosselscheibe.entf05_r75)) {
                selDS = Drosselscheibe.entf05_r75;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(Drosselscheibe.entf06_r75)) {
                selDS = Drosselscheibe.entf06_r75;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(Drosselscheibe.entf07_r75)) {
                selDS = Drosselscheibe.entf07_r75;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(Drosselscheibe.entf08_r75)) {
                selDS = Drosselscheibe.entf08_r75;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(Drosselscheibe.entf09_r75)) {
                selDS = Drosselscheibe.entf09_r75;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(Drosselscheibe.entf10_r75)) {
                selDS = Drosselscheibe.entf10_r75;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(Drosselscheibe.entf11_r75)) {
                selDS = Drosselscheibe.entf11_r75;
            } else if (vergleichsZeta >= 0d) {
                selDS = Drosselscheibe.entf12_r75;
            }
            return selDS;
        }

        /// <summary>
        /// Same pattern for the VEasy regulator: pos0 to pos11 are checked by enum value in order,
        /// pos12 covers a non-negative rest and keinVEasy a negative difference. It gets the same
        /// value as ermittleDrosselscheibeRundDN75, so a negative difference leaves both the disc
        /// and the regulator unset.
        /// </summary>
        private VEasy ermittlePositionVolumenstromReglerVEasy(double vergleichsZeta) {
            VEasy selVEP = VEasy.keinVEasy;
            if (vergleichsZeta >= EnumHelper.GetWertVonEnum(VEasy.pos0)) {
                selVEP = VEasy.pos0;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(VEasy.pos1)) {
                selVEP = VEasy.pos1;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(VEasy.pos2)) {
                selVEP = VEasy.pos2;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(VEasy.pos3)) {
                selVEP = VEasy.pos3;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(VEasy.pos4)) {
                selVEP = VEasy.pos4;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(VEasy.pos5)) {
                selVEP = VEasy.pos5;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(VEasy.pos6)) {
                selVEP = VEasy.pos6;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(VEasy.pos7)) {
                selVEP = VEasy.pos7;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(VEasy.pos8)) {
                selVEP = VEasy.pos8;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(VEasy.pos9)) {
                selVEP = VEasy.pos9;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(VEasy.pos10)) {
                selVEP = VEasy.pos10;
            } else if (vergleichsZeta >= EnumHelper.GetWertVonEnum(VEasy.pos11)) {
                selVEP = VEasy.pos11;
            } else if (vergleichsZeta >= 0d) {
                selVEP = VEasy.pos12;
            }
            return selVEP;
        }

    }
}
