/*
 * Keeps the accessory tree of the ventilation-unit form in step with the device data and the
 * chosen material list. Each child node carries text in the form "Bezeichnung [export number]" and
 * a Name that starts with the article number. A click on a child node updates device-data flags
 * from the article number. It then adds the article to the chosen material list or removes it,
 * unticks articles that cannot be chosen together with it, and refreshes the display. Separately,
 * the whole tree can be read back into the device data's accessory list for serialization, with
 * translation IDs resolved afterwards.
 */
using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TELLAREX
{
	public partial class frm_07_Lueftungsgeraet : Form
	{
		/// <summary>
		/// Rebuilds zubehoerList from scratch out of the second-level nodes only; root nodes and
		/// deeper levels are not read. Example: text "Filter G4 [123456]" has "[" at 10, so
		/// posStart is 11 and posEnde is 17, giving sNrExp "123456" and Bezeichnung Substring(0, 9)
		/// = "Filter G4". The text must contain a "]" after the "[", or Substring throws.
		/// </summary>
		private void SchreibeInitZubListFuerSerialisierung()
		{
			if (meineGeraetedaten != null)
			{
				meineGeraetedaten.zubehoerList.Clear();
				for (int i = 0; i < TreeViewZubehoer.Nodes.Count; i = checked(i + 1))
				{
					foreach (TreeNode treeNode in TreeViewZubehoer.Nodes[i].Nodes)
					{
						// A "[" at index 0 would leave no description, so such nodes are skipped
						// along with nodes that have no bracket at all.
						if (treeNode.Text.IndexOf("[") > 0)
						{
							ZubehoerEintrag zubehoerEintrag = new ZubehoerEintrag();
							int posStart = checked(treeNode.Text.IndexOf("[") + 1);
							int posEnde = treeNode.Text.IndexOf("]");
							zubehoerEintrag.sNr = treeNode.Name;
							zubehoerEintrag.sNrExp = treeNode.Text.Substring(posStart, checked(posEnde - posStart));
							// posStart - 2 also cuts off the space in front of "[", so Bezeichnung
							// matches the plain text looked up in the language table.
							zubehoerEintrag.Bezeichnung = treeNode.Text.Substring(0, checked(posStart - 2));
							zubehoerEintrag.gewaehlt = treeNode.Checked;
							meineGeraetedaten.zubehoerList.Add(zubehoerEintrag);
						}
					}
				}
				// Runs only after the list has been fully rebuilt, because it reads every entry's
				// Bezeichnung to set bezId.
				sucheUebersetzungsIDsFuerZubehoer();
			}
		}

		/// <summary>
		/// Changes only the first entry with this article number whose gewaehlt differs from
		/// bStatus. Entries already in that state are skipped, so with duplicate numbers the next
		/// entry that differs is the one changed.
		/// </summary>
		private void AenderStatusVonZubListEintrag(string sArtNr, bool bStatus)
		{
			if (meineGeraetedaten != null)
			{
				foreach (ZubehoerEintrag zubehoer in meineGeraetedaten.zubehoerList)
				{
					if (zubehoer.sNr != sArtNr || bStatus == zubehoer.gewaehlt)
					{
						continue;
					}
					zubehoer.gewaehlt = bStatus;
					break;
				}
			}
		}

		/// <summary>
		/// Parses the language JSON again on every call. Each accessory gets the TextID of the
		/// first text that equals its Bezeichnung exactly. With no match, bezId keeps its old
		/// value. Unlike the methods around it, it does not check meineGeraetedaten for null
		/// itself.
		/// </summary>
		private void sucheUebersetzungsIDsFuerZubehoer()
		{
			Sprachen sprachen = JsonConvert.DeserializeObject<Sprachen>(((JToken)meinJsonLueftungsgeraet.jsonObjekt.JsonTextSprache).ToString());
			foreach (ZubehoerEintrag zubehoer in meineGeraetedaten.zubehoerList)
			{
				foreach (Ubersetzungstexte texte in sprachen.Texte)
				{
					if (texte.Text == zubehoer.Bezeichnung)
					{
						zubehoer.bezId = texte.TextID;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Returns sPruefungsAntwort unchanged when it equals sUrsprungsbezeichnung, or when
		/// sBesonderheit does not occur in the original.
		/// </summary>
		private string PruefeSonderbedingungenImNamen(string sUrsprungsbezeichnung, string sPruefungsAntwort, string sBesonderheit)
		{
			string result = sPruefungsAntwort;
			if (!sUrsprungsbezeichnung.Equals(sPruefungsAntwort))
			{
				int posUrsprung = sUrsprungsbezeichnung.IndexOf(sBesonderheit);
				// If the marker sits anywhere but index 3 in the original, it is appended after a
				// space, and only when the answer does not already contain it.
				if (posUrsprung >= 0 && posUrsprung != 3)
				{
					int posAntwort = sPruefungsAntwort.IndexOf(sBesonderheit);
					if (posAntwort < 0)
					{
						result = sPruefungsAntwort + " " + sBesonderheit;
					}
				}
				else if (posUrsprung == 3 && !sPruefungsAntwort.Equals("TELLAREX 400 Excellent"))
				{
					result = sPruefungsAntwort.Substring(0, 3) + sBesonderheit + sPruefungsAntwort.Substring(4);
				}
			}
			return result;
		}

		private void TreeViewZubehoer_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			checked
			{
				// Only child nodes are handled. Clicks on group nodes at level 0 do nothing.
				if (e.Node.Level > 0)
				{
					TreeNode node = e.Node;
					// The description ends one character before "[", which drops the separating
					// space, the same convention the serialization step uses.
					string text = node.Text.Substring(0, node.Text.IndexOf("[") - 1);
					_ = e.Node.Parent;
					string name = node.Name;
					string artnr_Export = node.Text.Substring(node.Text.IndexOf("[") + 1, node.Text.IndexOf("]") - 1 - node.Text.IndexOf("["));
					// The first 7 characters of Name are the article number used for matching.
					// Name must be at least 7 characters long, or Substring throws.
					string Artnr_Int32 = name.Substring(0, 7);
					meinProjekt.schreibeLogInDatei("Zubehör: (KLICK) = " + Artnr_Int32);
					MatListenEintrag matListenEintrag = new MatListenEintrag();
					matListenEintrag.Artnr = Artnr_Int32;
					matListenEintrag.ArtnrExport = artnr_Export;
					matListenEintrag.Bezeichnung = text;
					matListenEintrag.SetzeFlagAnhandBezeichnung();
					// For silencers the full Name replaces the 7-character number, so later
					// comparisons of matListenEintrag.Artnr see the longer key. The filter-bag and
					// VEasy checks compare Artnr_Int32 instead and are not affected.
					if (matListenEintrag.mleFlag == EnumHelper.GetUebersetzungsText(Lüftungsgerät.mleFlag.schalldaempfer))
					{
						matListenEintrag.Artnr = name;
					}
					// Any of the listed double-grille articles sets doppelgitterVerwenden to the
					// node's new tick state and unticks the other double-grille nodes.
					if (matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_weiß).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_weiß).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_edelstahl).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_edelstahl).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_UniAir_Edelstahl).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_UniAir_Anthrazit).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_UniAir_Weiss).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_UniAir_Edelstahl).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_UniAir_Anthrazit).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_UniAir_Weiss).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN180_UniAir_Edelstahl).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN180_UniAir_Anthrazit).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN180_UniAir_Weiss).ToString())
					{
						meineGeraetedaten.doppelgitterVerwenden = node.Checked;
						CleareArtikelImTree(matListenEintrag);
					}
					// Air distributors set f150ExcLV to the tick state. Ticking one of the listed
					// silencers forces it to false, because the conditional runs only when
					// node.Checked is true. Unticking a silencer leaves the flag alone.
					if (matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.luftverteiler_F150_flach100).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.luftverteiler_F150_rund75).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.luftverteiler_F150_rund63).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.schalld_F150_rund).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.schalld_DN125_1000).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.schalld_DN125_500).ToString())
					{
						if (matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.luftverteiler_F150_flach100).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.luftverteiler_F150_rund75).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.luftverteiler_F150_rund63).ToString())
						{
							meineGeraetedaten.f150ExcLV = node.Checked;
						}
						else if (node.Checked)
						{
							meineGeraetedaten.f150ExcLV = (node.Checked ? false : true);
						}
					}
					// The F300 articles drive the same f150ExcLV field, by the same rules as the
					// F150 block above.
					if (matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.luftverteiler_F300_flach100).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.luftverteiler_F300_rund75).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.luftverteiler_F300_rund63).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.schalld_F300_rund).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.schalld_DN160_1000).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.schalld_DN160_500).ToString())
					{
						if (matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.luftverteiler_F300_flach100).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.luftverteiler_F300_rund75).ToString() || matListenEintrag.Artnr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.luftverteiler_F300_rund63).ToString())
						{
							meineGeraetedaten.f150ExcLV = node.Checked;
						}
						else if (node.Checked)
						{
							meineGeraetedaten.f150ExcLV = (node.Checked ? false : true);
						}
					}
					if (Artnr_Int32 == EnumHelper.GetWertVonEnum(VorgabenKanalsystem.allg_Filtertuete).ToString())
					{
						meineGeraetedaten.mitFiltertuete = node.Checked;
					}
					if (Artnr_Int32 == EnumHelper.GetWertVonEnum(VorgabenKanalsystem.allg_volRegler_VEasy).ToString())
					{
						meineGeraetedaten.mitVeasy = node.Checked;
					}
					// Commissioning is handled only through device data and the tree, and the
					// method returns early. The material list and the display refresh below are
					// not reached for these articles.
					if (matListenEintrag.mleFlag == EnumHelper.GetUebersetzungsText(Lüftungsgerät.mleFlag.inbetriebnahme))
					{
						if (node.Checked)
						{
							// The mode is chosen by substring match of the enum value's number in
							// Artnr. ohneEinregulierung is tested first, so it wins if both
							// numbers occur.
							if (matListenEintrag.Artnr.IndexOf(EnumHelper.GetWertVonEnum(Inbetriebnahme.ohneEinregulierung).ToString()) >= 0)
							{
								meineGeraetedaten.inbetriebnahme = Inbetriebnahme.ohneEinregulierung;
							}
							else if (matListenEintrag.Artnr.IndexOf(EnumHelper.GetWertVonEnum(Inbetriebnahme.mitEinregulierung).ToString()) >= 0)
							{
								meineGeraetedaten.inbetriebnahme = Inbetriebnahme.mitEinregulierung;
							}
							else
							{
								meineGeraetedaten.inbetriebnahme = Inbetriebnahme.keine;
							}
						}
						else
						{
							meineGeraetedaten.inbetriebnahme = Inbetriebnahme.keine;
						}
						CleareArtikelImTree(matListenEintrag);
						return;
					}
					// Ticking adds the article only if it is not already listed, so repeated
					// clicks do not create duplicates.
					if (node.Checked)
					{
						if (!meinJsonLueftungsgeraet.jMatListGewaehlt.EintragSchonVorhanden(matListenEintrag))
						{
							// A non-empty mleFlag marks an exclusive group. Existing list entries
							// with that flag are removed, and their tree nodes are unticked,
							// before the new article goes in.
							if (matListenEintrag.mleFlag != "")
							{
								meinJsonLueftungsgeraet.jMatListGewaehlt.EntferneEinbauteileMitMleFlag(matListenEintrag.mleFlag);
								CleareArtikelImTree(matListenEintrag);
							}
							meinJsonLueftungsgeraet.jMatListGewaehlt.AddEintragZuMatListe(matListenEintrag);
							// Runs after the add, so dependent parts are set up only once the
							// article itself is in the list.
							meinJsonLueftungsgeraet.ZusatzBauteileBeiMLESetzenWennNoetig(TreeViewZubehoer, matListenEintrag);
						}
					}
					else if (meinJsonLueftungsgeraet.jMatListGewaehlt.EintragSchonVorhanden(matListenEintrag))
					{
						// All matching indices are collected before anything is deleted. Each
						// entry's tree node is unticked before that entry is deleted, and the list
						// is reindexed once, after the last delete.
						List<int> list = meinJsonLueftungsgeraet.jMatListGewaehlt.ErmittleAlleIndexZumLoeschen(matListenEintrag);
						for (int i = 0; i < list.Count; i = checked(i + 1))
						{
							int index = list[i];
							MatListenEintrag matListenEintrag2 = meinJsonLueftungsgeraet.jMatListGewaehlt.GibEintragZuIndex(index);
							meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag2);
							meinJsonLueftungsgeraet.jMatListGewaehlt.DeleteEintragAusMatListe(index);
						}
						meinJsonLueftungsgeraet.jMatListGewaehlt.NeuIndizieren();
					}
					// This order of refreshes runs on every add or remove path: show the material
					// list, apply status changes, then adapt the GUI to the inputs.
					SchreibeJMatListInAnzeige();
					FuehreStatusAenderungenDurch();
					GuiAnpassenAnhandEingaben();
				}
			}
		}

		/// <summary>
		/// Dispatches on mleFlag to the helper that unticks conflicting articles in the tree. The
		/// kabellaenge flag and any flag not listed leave the tree unchanged. Silencers run all
		/// three silencer helpers, each given the same article number.
		/// </summary>
		private void CleareArtikelImTree(MatListenEintrag mleIn)
		{
			if (mleIn.mleFlag != EnumHelper.GetUebersetzungsText(Lüftungsgerät.mleFlag.kabellaenge))
			{
				if (mleIn.mleFlag == EnumHelper.GetUebersetzungsText(Lüftungsgerät.mleFlag.bedienmodul))
				{
					ClearBedienmodulImTree(mleIn.Artnr);
				}
				else if (mleIn.mleFlag == EnumHelper.GetUebersetzungsText(Lüftungsgerät.mleFlag.schalldaempfer))
				{
					ClearSchalldaempferF150_F200ImTree(mleIn.Artnr);
					ClearSchalldaempferF300ImTree(mleIn.Artnr);
					ClearSchalldaempferAllgemeinZuAbluft(mleIn.Artnr);
				}
				else if (mleIn.mleFlag == EnumHelper.GetUebersetzungsText(Lüftungsgerät.mleFlag.inbetriebnahme))
				{
					ClearInbetriebnameImTree(mleIn.Artnr);
				}
				else if (mleIn.mleFlag == EnumHelper.GetUebersetzungsText(Lüftungsgerät.mleFlag.doppelgitter))
				{
					ClearDoppelgitterImTree(mleIn.Artnr);
				}
				else if (mleIn.mleFlag == EnumHelper.GetUebersetzungsText(Lüftungsgerät.mleFlag.wolfLinkSchnittstelle))
				{
					ClearWolfLinkModuleImTree(mleIn.Artnr);
				}
			}
		}

		/// <summary>
		/// int.Parse requires a numeric article number and throws otherwise. 2746365 unticks the
		/// Wolf_Link_Pro entry and 2746366 unticks the Wolf_Link_Home entry. Any other number
		/// returns without changes.
		/// </summary>
		private void ClearWolfLinkModuleImTree(string sArtNr)
		{
			MatListenEintrag matListenEintrag = null;
			int artNr = int.Parse(sArtNr);
			if (artNr != 2746365)
			{
				if (artNr != 2746366)
				{
					return;
				}
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.schnittstellenmodul_Wolf_Link_Home).ToString());
				meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
			}
			else
			{
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.schnittstellenmodul_Wolf_Link_Pro).ToString());
				meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
			}
		}

		/// <summary>
		/// Unticks control-module articles according to the clicked number. 2745261 unticks BM2,
		/// its wall bracket and RM2. 2745306 unticks BMLExc and RM2 but ticks the wall bracket.
		/// 2747657 unticks BM2 and the wall bracket and leaves RM2 as it is. Every other number
		/// unticks all four.
		/// </summary>
		private void ClearBedienmodulImTree(string sArtNr)
		{
			MatListenEintrag matListenEintrag = null;
			int artNr = int.Parse(sArtNr);
			if (artNr == 2745261)
			{
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.bedienmodul_BM2).ToString());
				meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.bedienmodul_BM2_Wandhalterung).ToString());
				meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.raummodul_RM2).ToString());
				meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
			}
			else if (artNr == 2745306)
			{
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.bedienmodul_BMLExc).ToString());
				meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.bedienmodul_BM2_Wandhalterung).ToString());
				// This is the one call in the method that ticks a node rather than unticking it.
				meinJsonLueftungsgeraet.MarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.raummodul_RM2).ToString());
				meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
			}
			else if (artNr == 2747657)
			{
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.bedienmodul_BM2).ToString());
				meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.bedienmodul_BM2_Wandhalterung).ToString());
				meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
			}
			else
			{
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.bedienmodul_BMLExc).ToString());
				meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.bedienmodul_BM2).ToString());
				meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.bedienmodul_BM2_Wandhalterung).ToString());
				meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.raummodul_RM2).ToString());
				meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
			}
		}

		/// <summary>
		/// Each of the three listed numbers unticks the two other cable lengths, so only one length
		/// stays ticked. Example: 2744521 unticks the 5m and 15m cables. Any other number unticks
		/// all three lengths.
		/// </summary>
		private void ClearAnschlusskabelImTree(string sArtNr)
		{
			MatListenEintrag matListenEintrag = null;
			int artNr = int.Parse(sArtNr);
			if (artNr == 2744520)
			{
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.kabel_10m).ToString());
				meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.kabel_15m).ToString());
				meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
			}
			else if (artNr == 2744521)
			{
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.kabel_5m).ToString());
				meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.kabel_15m).ToString());
				meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
			}
			else if (artNr == 2744522)
			{
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.kabel_5m).ToString());
				meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.kabel_10m).ToString());
				meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
			}
			else
			{
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.kabel_5m).ToString());
				meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.kabel_10m).ToString());
				meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
				matListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.kabel_15m).ToString());
				meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, matListenEintrag);
			}
		}
	}
}
