/*
 * Handles clicks on the L85 document menus of the main window and keeps the main window in step
 * with the dossier in Globals.DosarPracticianCurent. Each click opens or builds the matching
 * document window for that dossier. Several handlers run a check on the dossier first, and when it
 * fails they open an editing window instead of the document. Some handlers pick the document class
 * from the dossier's Procedura, so a procedure that no branch names produces nothing.
 * ActualizeazaVizibilitateMeniuriV2 reads the same global dossier and Licenta, sets menus, status
 * text and detail labels, and then refreshes the agenda; the filter handlers at the end refresh
 * only the agenda.
 */
using System;
using System.Windows.Forms;
using System.Web.Services;
using BravaZo.Entitati;
using BravaZo.Extensions;
using Ionic.Zip;
using System.Linq;
using EnumTipProcedura = BravaZo.Entitati.StadiuDosar.EnumTipProcedura;

namespace BravaZo
{
    public partial class MainWindow : Form, IMessageFilter
    {
		
			/// <summary>
			/// Picks the notification class from the current dossier's Procedura. When
			/// Utilities.TermeneNecompletateInNotificari() is true, the user is asked first. Yes
			/// only opens AdaugaModificaDosarPractician and returns with no notification, so the
			/// user must click the menu again afterwards. No, or no pending terms, leads to the
			/// same three-way choice.
			/// </summary>
			private void toolStripMenuItemNotificareDeschidereProceduraL85_Click(object sender, EventArgs e)
        {
			if (Utilities.TermeneNecompletateInNotificari())
			{
				DialogResult drRaspunsTermene = MessageBox.Show("Există termene specifice deschiderii procedurii care nu au fost completate. Doriți să le completați înainte de generarea notificării?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
				if (drRaspunsTermene == DialogResult.Yes)
				{
					AdaugaModificaDosarPractician camd = new AdaugaModificaDosarPractician(this, true);
					camd.ShowDialog();
				}
				else
				{
					// Only these three procedure values are matched; any other Procedura, such as
					// Reorganizare, creates nothing. The objects are only constructed, with no
					// ShowDialog call, so whatever they produce comes from their constructors.
					if (Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.GeneralaDeInsolventa)
					{
						NotificareCreditoriDPGIL85 wndAdaugaTermenDeposit = new NotificareCreditoriDPGIL85();
					}
					else if (Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.GeneralaDeFaliment)
					{
						NotificareCreditoriDPGFL85 wndAdaugaTermenDeposit = new NotificareCreditoriDPGFL85();
					}
					else if (Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.SimplificataDeFaliment)
					{
						NotificareCreditoriDPSFL85 wndAdaugaTermenDeposit = new NotificareCreditoriDPSFL85();
					}
				}
			}
			else
			{
				// The same choice as the No answer above, reached when the check finds nothing
				// pending.
				if (Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.GeneralaDeInsolventa)
				{
					NotificareCreditoriDPGIL85 wndAdaugaTermenDeposit = new NotificareCreditoriDPGIL85();
				}
				else if (Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.GeneralaDeFaliment)
				{
					NotificareCreditoriDPGFL85 wndAdaugaTermenDeposit = new NotificareCreditoriDPGFL85();
				}
				else if (Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.SimplificataDeFaliment)
				{
					NotificareCreditoriDPSFL85 wndAdaugaTermenDeposit = new NotificareCreditoriDPSFL85();
				}
			}

		}

		/// <summary>
		/// Mirrors the previous handler step for step but picks from the NotificareDP*_BPIL85
		/// classes. The same Yes/No flow and the same three procedure values apply, and other
		/// procedures again create nothing.
		/// </summary>
		private void toolStripMenuItemBPIDeschidereProceduraL85_Click(object sender, EventArgs e)
        {
			if (Utilities.TermeneNecompletateInNotificari())
			{
				DialogResult drRaspunsTermene = MessageBox.Show("Există termene specifice deschiderii procedurii care nu au fost completate. Doriți să le completați înainte de generarea notificării?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
				if (drRaspunsTermene == DialogResult.Yes)
				{
					AdaugaModificaDosarPractician camd = new AdaugaModificaDosarPractician(this, true);
					camd.ShowDialog();
				}
				else
				{
					if (Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.GeneralaDeInsolventa)
					{
						NotificareDPGI_BPIL85 wndAdaugaTermenDeposit = new NotificareDPGI_BPIL85();
					}
					else if (Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.GeneralaDeFaliment)
					{
						NotificareDPGF_BPIL85 wndAdaugaTermenDeposit = new NotificareDPGF_BPIL85();
					}
					else if (Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.SimplificataDeFaliment)
					{
						NotificareDPSF_BPIL85 wndAdaugaTermenDeposit = new NotificareDPSF_BPIL85();
					}
				}
			}
			else
			{
				if (Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.GeneralaDeInsolventa)
				{
					NotificareDPGI_BPIL85 wndAdaugaTermenDeposit = new NotificareDPGI_BPIL85();
				}
				else if (Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.GeneralaDeFaliment)
				{
					NotificareDPGF_BPIL85 wndAdaugaTermenDeposit = new NotificareDPGF_BPIL85();
				}
				else if (Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.SimplificataDeFaliment)
				{
					NotificareDPSF_BPIL85 wndAdaugaTermenDeposit = new NotificareDPSF_BPIL85();
				}
			}
		}
        
		/// <summary>
		/// From here on, most handlers open one modal window each. ShowDialog blocks until that
		/// window closes, so the main window cannot be used meanwhile.
		/// </summary>
		private void toolStripMenuItemNotificareNeinscriereCreantaL85_Click(object sender, EventArgs e)
        {
			NotificareNeinscriereCreanta wwnc = new NotificareNeinscriereCreanta();
			wwnc.ShowDialog();
		}

		private void toolStripMenuItemNotificareDepunereRap54L85_Click(object sender, EventArgs e)
        {
			NotificareCDepunereRap54_92 wndNotificareCDepunereRap54_92 = new NotificareCDepunereRap54_92();
			wndNotificareCDepunereRap54_92.ShowDialog();
		}

        private void toolStripMenuItemNotificareDepunereRap106L85_Click(object sender, EventArgs e)
        {
			NotificareCDepunereRap106_144 wnd = new NotificareCDepunereRap106_144();
			wnd.ShowDialog();
		}

		private void toolStripMenuItemNotificareDepunereRap122L85_Click(object sender, EventArgs e)
        {
			NotificareCDepunereRap122_160 wnd = new NotificareCDepunereRap122_160();
			wnd.ShowDialog();
		}

		private void toolStripMenuItemNotificareCerereInchidereL85_Click(object sender, EventArgs e)
        {
			NotificareCerereInchidere85 wnd = new NotificareCerereInchidere85();
			wnd.ShowDialog();
		}
		
		private void toolStripMenuItemConvocareACL85_Click(object sender, EventArgs e)
		{
			// ConvocareAC85 receives the main window as a constructor argument, as do a few other
			// windows below, unlike most dialogs here.
			var wndConvocareAC = new ConvocareAC85(this);
			wndConvocareAC.ShowDialog();
		}

		private void toolStripMenuItemConvocareCCL85_Click(object sender, EventArgs e)
		{
			// Without a committee, the convocation is not offered. The user is told and sent to
			// ComitetulCreditorilor instead, and must open this menu again once the data is
			// entered.
			if (Globals.DosarPracticianCurent.ExistaComitetCreditori())
			{
				ConvocareCC85 wndConvocareCC = new ConvocareCC85(this);
				wndConvocareCC.ShowDialog();
			}
			else
			{
				DialogResult drMesajComisieCreditori = MessageBox.Show("Nu a fost definit comitetul creditorilor. Veți fi direcționat către fereastra corespunzătoare pentru a introduce datele necesare.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
				ComitetulCreditorilor wndComitetulCreditorilor = new ComitetulCreditorilor();
				wndComitetulCreditorilor.ShowDialog();
			}
		}

		private void toolStripMenuItemAGAL85_Click(object sender, EventArgs e)
		{
			// Same gate as the committee convocation, but on ExistaAsociati, with Reprezentanti as
			// the fallback window.
			if (Globals.DosarPracticianCurent.ExistaAsociati())
			{
				ConvocareAGA wndConvocareAGA = new ConvocareAGA(this);
				wndConvocareAGA.ShowDialog();
			}
			else
			{
				// The word inside the message comes from Utilities.AsociatiActionari, so the text
				// follows whatever term that helper returns.
				DialogResult drMesajGeneric = MessageBox.Show("Nu a fost definit niciun " + Utilities.AsociatiActionari("asociat") + ". Veți fi direcționat către fereastra corespunzătoare pentru a introduce datele necesare.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
				Reprezentanti wndReprezentanti = new Reprezentanti();
				wndReprezentanti.ShowDialog();
			}
		}
		
		private void toolStripMenuItemConvocareInventariereL85_Click(object sender, EventArgs e)
		{
			ConvocareInventariere wndConvocareInventariere = new ConvocareInventariere(this);
			wndConvocareInventariere.ShowDialog();
		}

		private void toolStripMenuItemPVACL85_Click(object sender, EventArgs e)
		{
			ProcesVerbalAC85 wndPVAC = new ProcesVerbalAC85();
			wndPVAC.ShowDialog();
			
		}

		private void toolStripMenuItemPVCCL85_Click(object sender, EventArgs e)
		{
			// Same committee check as the convocation handler, so the minutes cannot be produced
			// before the committee exists.
			if (Globals.DosarPracticianCurent.ExistaComitetCreditori())
			{
				ProcesVerbalCC85 wndPVCC = new ProcesVerbalCC85();
				wndPVCC.ShowDialog();
			}
			else
			{
				DialogResult drMesajComisieCreditori = MessageBox.Show("Nu a fost definit comitetul creditorilor. Veți fi direcționat către fereastra corespunzătoare pentru a introduce datele necesare.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
				ComitetulCreditorilor wndComitetulCreditorilor = new ComitetulCreditorilor();
				wndComitetulCreditorilor.ShowDialog();
			}
		}

		private void toolStripMenuItemPVAGAL85_Click(object sender, EventArgs e)
		{
			// VerificareAGA returns the warning text to show. An empty string is the only result
			// that opens the minutes window; any other text is shown as it is, and Reprezentanti
			// opens so the missing data can be added.
			string strMesajAvertisment = Globals.DosarPracticianCurent.VerificareAGA();
			if (strMesajAvertisment.Length == 0)
			{
				ProcesVerbalAGA wndPVAGA = new ProcesVerbalAGA(this);
				wndPVAGA.ShowDialog();
			}
			else
			{
				DialogResult drMesajGeneric = MessageBox.Show(strMesajAvertisment, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
				Reprezentanti wndReprezentanti = new Reprezentanti();
				wndReprezentanti.ShowDialog();
			}
		}

		private void toolStripMenuItemPVAfisarePubVanzareL85_Click(object sender, EventArgs e)
		{
			ProcesVerbalAfisarePublicatieVanzare wndPVAfisarePubVanzare = new ProcesVerbalAfisarePublicatieVanzare();
			wndPVAfisarePubVanzare.ShowDialog();
		}

		private void toolStripMenuItemPVLicitatieBIL85_Click(object sender, EventArgs e)
        {
			ProcesVerbalLicitatieBI wndPVLicitatieBI = new ProcesVerbalLicitatieBI();
			wndPVLicitatieBI.ShowDialog();
		}

		private void toolStripMenuItemPVLicitatieBML85_Click(object sender, EventArgs e)
        {
			ProcesVerbalLicitatieBM wndPVLicitatieBM = new ProcesVerbalLicitatieBM();
			wndPVLicitatieBM.ShowDialog();
		}
		
		private void toolStripMenuItemTabelPreliminarL85_Click(object sender, EventArgs e)
		{
			TabelPreliminar wndTabelPreliminar = new TabelPreliminar();
			wndTabelPreliminar.ShowDialog();
		}

		private void toolStripMenuItemTabelDefinitivL85_Click(object sender, EventArgs e)
		{
			TabelDefinitiv wndTabelDefinitiv = new TabelDefinitiv();
			wndTabelDefinitiv.ShowDialog();
		}
		
		private void toolStripMenuItemTabelSuplimentarL85_Click(object sender, EventArgs e)
		{
			TabelSuplimentar wndTabelSuplimentar = new TabelSuplimentar();
			wndTabelSuplimentar.ShowDialog();
		}

		private void toolStripMenuItemTabelDefinitivConsolidatL85_Click(object sender, EventArgs e)
		{
			TabelDefinitivConsolidat wndTabelDefinitivConsolidat = new TabelDefinitivConsolidat();
			wndTabelDefinitivConsolidat.ShowDialog();
		}
		
		private void toolStripMenuItemRaportArt21L85_Click(object sender, EventArgs e)
		{
			RaportArt21_59 wndRaportArt21_59 = new RaportArt21_59();
			wndRaportArt21_59.ShowDialog();
		}

		private void toolStripMenuItemRaportArt54L85_Click(object sender, EventArgs e)
		{
			RaportArt5485 wnd = new RaportArt5485();
			wnd.ShowDialog();
		}
		
		private void toolStripMenuItemRaportArt59L85_Click(object sender, EventArgs e)
		{
			RaportArt59_97 wnd = new RaportArt59_97();
			wnd.ShowDialog();
		}

		private void toolStripMenuItemRaportArt106L85_Click(object sender, EventArgs e)
		{
			RaportArt106_144 wnd = new RaportArt106_144();
			wnd.ShowDialog();
		}

		private void toolStripMenuItemRaportArt117L85_Click(object sender, EventArgs e)
		{
			RaportArt11785 wnd = new RaportArt11785();
			wnd.ShowDialog();
		}

		private void toolStripMenuItemRaportArt122L85_Click(object sender, EventArgs e)
		{
			RaportArt12285 wnd = new RaportArt12285();
			wnd.ShowDialog();
		}

		private void ToolStripMenuItemRaportArt129L85_Click(object sender, EventArgs e)
		{
			RaportArt12985 wnd = new RaportArt12985();
			wnd.ShowDialog();
		}

		/// <summary>
		/// Only constructs NotificareBanciDocL852006; this handler shows no window itself.
		/// </summary>
		private void tsmiNotificareBanciL852006_Click(object sender, EventArgs e)
		{
			NotificareBanciDocL852006 wnd = new NotificareBanciDocL852006();
		}
		
		private void toolStripMenuItemAdresaPrimarieL85_Click(object sender, EventArgs e)
        {
			AdresaPrimarie wnd = new AdresaPrimarie();
			wnd.ShowDialog();
		}

		private void toolStripMenuItemAdresaInaintareTCL85_Click(object sender, EventArgs e)
		{
            AdresaInaintareTableGrid wnd = new AdresaInaintareTableGrid();
            wnd.ShowDialog();
		}

		private void toolStripMenuItemAdresaComunicareContL85_Click(object sender, EventArgs e)
		{
			AdresaComunicareCont wnd = new AdresaComunicareCont();
			wnd.ShowDialog();
		}

		private void toolStripMenuItemAdresaDebitorInInsolventaL85_Click(object sender, EventArgs e)
		{
			AdresaDebitorInInsolventa wnd = new AdresaDebitorInInsolventa();
			wnd.ShowDialog();
		}

		private void toolStripMenuItemAdresaOCPIL85_Click(object sender, EventArgs e)
		{
			AdresaOCPI wnd = new AdresaOCPI();
			wnd.ShowDialog();
		}

		private void toolStripMenuItemAdresaSPCRPCIVL85_Click(object sender, EventArgs e)
		{
			AdresaSPCRPCIV wnd = new AdresaSPCRPCIV();
			wnd.ShowDialog();
		}

		private void toolStripMenuItemAdresaSPCLEPL85_Click(object sender, EventArgs e)
		{
			AdresaSPCLEP wnd = new AdresaSPCLEP();
			wnd.ShowDialog();
			// Read after ShowDialog has returned, so the flag reflects what the user chose inside
			// AdresaSPCLEP. When it is set, the representatives window opens as a second modal
			// step.
			if (wnd.EditeazaReprezentanti)
			{
				var wndReprezentanti = new Reprezentanti();
				wndReprezentanti.ShowDialog();
			}
		}

		private void toolStripMenuItemAdresaITML85_Click(object sender, EventArgs e)
        {
			// Only constructs AdresaITMDocL85; no window is shown here.
			AdresaITMDocL85 wnd = new AdresaITMDocL85();
		}

		private void adresaBEJSuspendareExecutareL85ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AdresaBEJ wndAdresaBEJ = new AdresaBEJ();
			wndAdresaBEJ.ShowDialog();
		}

		private void toolStripMenuItemCerereOnorariuL85_Click(object sender, EventArgs e)
		{
			CerereOnorariu wnd = new CerereOnorariu();
			wnd.ShowDialog();
		}

		private void toolStripMenuItemCererePublicareBPIL85_Click(object sender, EventArgs e)
        {
			CererePublicareBPI wnd = new CererePublicareBPI();
			wnd.ShowDialog();
		}

		private void toolStripMenuItemCerereIntrareFalimentL85_Click(object sender, EventArgs e)
		{
			CerereIntrareInFaliment wnd = new CerereIntrareInFaliment();
			wnd.ShowDialog();
		}

		private void toolStripMenuItemCerereAntrenareRapsundereL85_Click(object sender, EventArgs e)
		{
			CerereAntrenareRaspundere wnd = new CerereAntrenareRaspundere();
			wnd.ShowDialog();
		}

		private void toolStripMenuItemCerereAvansareSumeL85_Click(object sender, EventArgs e)
		{
			CerereAvansareSume wnd = new CerereAvansareSume();
			wnd.ShowDialog();
		}

		private void toolStripMenuItemCerereInchidereProceduraL85_Click(object sender, EventArgs e)
		{
			// The two ifs are separate, but their conditions never overlap. Reorganizare only
			// constructs CerereInchidereRDocL85, either faliment type shows CerereInchidereF, and
			// any other procedure does nothing. The menu item is enabled only for these three
			// procedures.
			if (Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.Reorganizare)
			{
				CerereInchidereRDocL85 wnd = new CerereInchidereRDocL85();
			}
			if (Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.SimplificataDeFaliment || Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.GeneralaDeFaliment)
			{
				CerereInchidereF wnd = new CerereInchidereF();
				wnd.ShowDialog();
			}
		}

		private void toolStripMenuItemComandaFermaL85_Click(object sender, EventArgs e)
		{
			// Same pending-terms question as the notification handlers. Yes opens only the dossier
			// editor; No, or nothing pending, opens ComandaFerma.
			if (Utilities.TermeneNecompletateInNotificari())
			{
				DialogResult drRaspunsTermene = MessageBox.Show("Există termene specifice deschiderii procedurii care nu au fost completate. Doriți să le completați înainte de generarea notificării?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
				if (drRaspunsTermene == DialogResult.Yes)
				{
					AdaugaModificaDosarPractician camd = new AdaugaModificaDosarPractician(this, true);
					camd.ShowDialog();
				}
				else
				{
					ComandaFerma wnd = new ComandaFerma();
					wnd.ShowDialog();
				}
			}
			else
			{
				ComandaFerma wnd = new ComandaFerma();
				wnd.ShowDialog();
			}
		}
		private void toolStripMenuItemAnuntPlanReorganizareL85_Click(object sender, EventArgs e)
        {
			AnuntDepunerePlanReorganizare wnd = new AnuntDepunerePlanReorganizare();
			wnd.ShowDialog();
		}

		private void toolStripMenuItemPubVBML85_Click(object sender, EventArgs e)
		{
			// The PublicatieDeVanzare windows also take the main window as a constructor argument.
			PublicatieDeVanzareBunuriMobile wnd = new PublicatieDeVanzareBunuriMobile(this);
			wnd.ShowDialog();
		}

		private void toolStripMenuItemPubVBIL85_Click(object sender, EventArgs e)
		{
			PublicatieDeVanzareBunuriImobile wnd = new PublicatieDeVanzareBunuriImobile(this);
			wnd.ShowDialog();
		}

		private void toolStripMenuItemPubVBINCPCL85_Click(object sender, EventArgs e)
		{
			PublicatieDeVanzareBunuriImobileNCPC wnd = new PublicatieDeVanzareBunuriImobileNCPC(this);
			wnd.ShowDialog();
		}

		private void toolStripMenuItemSJANPredareArhivaL85_Click(object sender, EventArgs e)
		{
			NotificareSJANPredareArhiva wnd = new NotificareSJANPredareArhiva();
			wnd.ShowDialog();
		}

		private void toolStripMenuItemPredarePrimireArhivaL85_Click(object sender, EventArgs e)
		{
			// Only constructs ProcesVerbalPredarePrimireArhivaDoc, without showing a dialog.
			ProcesVerbalPredarePrimireArhivaDoc wnd = new ProcesVerbalPredarePrimireArhivaDoc();
		}

		private void toolStripMenuItemSJANIntrareInFalimentL85_Click(object sender, EventArgs e)
		{
			NotificareSJANIntrareInFaliment wnd = new NotificareSJANIntrareInFaliment();
			wnd.ShowDialog();
		}

		/// <summary>
		/// Rebuilds the main window state from Globals.DosarPracticianCurent and Licenta. In order,
		/// it sets which law menu is visible, the licence status text, which controls need an open
		/// dossier, which procedure-specific items are enabled, and the dossier labels, and it ends
		/// with the agenda and stage summary. Menu states set here stay as they are until this
		/// method runs again.
		/// </summary>
		public void ActualizeazaVizibilitateMeniuriV2()
        {
			// Computed once and reused for every Enabled or Visible setting below, so a null
			// dossier disables all dossier-bound controls in one pass.
			bool blnExistaDosarCurent = (Globals.DosarPracticianCurent != null);

			// With no dossier, the two law menus keep whatever visibility they had. Otherwise
			// exactly one is visible: the L852006 one only when LegeAplicata is EnumLege.L852006.
			if (Globals.DosarPracticianCurent != null)
			{
				tsmiDocumenteL852006.Visible = (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006);
				tsmiDocumenteL852014.Visible = !tsmiDocumenteL852006.Visible;
			}

			// Whole days from today's date to the expiry date, and TimeSpan.Days truncates, so an
			// expiry later today gives 0. For example, expiry five days ahead gives 5 and the "Mai
			// sunt 5 zile" text; expiry yesterday gives -1 and the DEMO message.
			int intZileRamase = (Licenta.DataExpirare - DateTime.Now.Date).Days;
			// The text is cleared first, and Visible is only ever set to true in this method. Each
			// later match overwrites the text: the dossier-count message replaces the date
			// message, and an invalid activation code replaces both.
			tsslStatutLicenta.Text = "";
			if (intZileRamase < 0)
			{
				tsslStatutLicenta.Visible = true;
				tsslStatutLicenta.Text = "Abonamentul a expirat, așadar programul a trecut în varianta DEMO.";
			}
			else if (intZileRamase <= 30)
			{
				tsslStatutLicenta.Visible = true;
				if(intZileRamase==0)
					tsslStatutLicenta.Text = "Azi va expira abonamentul, apoi programul va funcționa în varianta DEMO.";
				if (intZileRamase == 1)
					tsslStatutLicenta.Text = "Mai este o zi până la expirarea abonamentului.";
				if (intZileRamase > 1)
					tsslStatutLicenta.Text = "Mai sunt " + intZileRamase.ToString() + " zile până la expirarea abonamentului.";
			}

			// Using more dossiers than included switches to the DEMO message. Using exactly the
			// included number falls into the else, where 10 of 10 gives "Au mai rămas 0".
			if (Licenta.DosareUtilizate > Licenta.DosareIncluse)
			{
				tsslStatutLicenta.Visible = true;
				tsslStatutLicenta.Text = "Au fost utilizate toate dosarele incluse în abonament, așadar programul a trecut în varianta DEMO.";
			}
			else
			{
				// The warning threshold depends on the plan size: 10 warns from 8 used, 20 from
				// 16, 50 from 45, and any size above 50 from ten below the limit. For example, 100
				// included with 92 used shows 8 remaining. Any other size of 50 or less gets no
				// warning.
				if (Licenta.DosareIncluse == 10 && Licenta.DosareUtilizate >= 8)
				{
					tsslStatutLicenta.Visible = true;
					tsslStatutLicenta.Text = "Au mai rămas " + (Licenta.DosareIncluse - Licenta.DosareUtilizate).ToString() + " dosare disponibile din abonament.";
				}
				if (Licenta.DosareIncluse == 20 && Licenta.DosareUtilizate >= 16)
				{
					tsslStatutLicenta.Visible = true;
					tsslStatutLicenta.Text = "Au mai rămas " + (Licenta.DosareIncluse - Licenta.DosareUtilizate).ToString() + " dosare disponibile din abonament.";
				}
				if (Licenta.DosareIncluse == 50 && Licenta.DosareUtilizate >= 45)
				{
					tsslStatutLicenta.Visible = true;
					tsslStatutLicenta.Text = "Au mai rămas " + (Licenta.DosareIncluse - Licenta.DosareUtilizate).ToString() + " dosare disponibile din abonament.";
				}
				if (Licenta.DosareIncluse > 50 && Licenta.DosareUtilizate >= Licenta.DosareIncluse - 10)
				{
					tsslStatutLicenta.Visible = true;
					tsslStatutLicenta.Text = "Au mai rămas " + (Licenta.DosareIncluse - Licenta.DosareUtilizate).ToString() + " dosare disponibile din abonament.";
				}
			}

			// Checked last, so its message overrides any licence text set above.
			if (Licenta.CodActivareInvalid())
			{
				tsslStatutLicenta.Visible = true;
				tsslStatutLicenta.Text = "Codul de activare este invalid. Verificați dacă este completat în meniul Help -> Licență.";
			}

			toolStripButtonModificaDosar.Enabled = blnExistaDosarCurent;
			toolStripButtonInchideDosar.Enabled = blnExistaDosarCurent;
			tsbReprezentanti.Enabled = blnExistaDosarCurent;
			toolStripButtonComitetCreditori.Enabled = blnExistaDosarCurent;
			toolStripButtonCreante.Enabled = blnExistaDosarCurent;
			toolStripButtonDosareAnexa.Enabled = blnExistaDosarCurent;
			toolStripButtonCheltuieli.Enabled = blnExistaDosarCurent;
			tsbtnCereriDePlata.Enabled = blnExistaDosarCurent;
			editareSocietateToolStripMenuItem.Enabled = blnExistaDosarCurent;
			inchideDosarToolStripMenuItem.Enabled = blnExistaDosarCurent;

			// A chained assignment: each Enabled receives the same bool, evaluated right to left,
			// so all document menus follow whether a dossier is open.
			notificariToolStripMenuItem.Enabled = 
				convocariToolStripMenuItem.Enabled = 
				proceseverbaleToolStripMenuItem.Enabled = 
				tabeleToolStripMenuItem.Enabled = 
				rapoarteToolStripMenuItem.Enabled = 
				adreseToolStripMenuItem.Enabled = 
				cereriToolStripMenuItem.Enabled = 
				diverseToolStripMenuItem.Enabled = 
				blnExistaDosarCurent;
			creanteToolStripMenuItem.Enabled =
				comitetulCreditorilorToolStripMenuItem.Enabled = blnExistaDosarCurent;

			toolStripMenuItemNotificariL85.Enabled =
				toolStripMenuItemConvocariL85.Enabled =
				toolStripMenuItemProceseVerbaleL85.Enabled =
				toolStripMenuItemTabeleL85.Enabled =
				toolStripMenuItemRapoarteL85.Enabled =
				toolStripMenuItemAdreseL85.Enabled =
				toolStripMenuItemCereriL85.Enabled =
				toolStripMenuItemDiverseL85.Enabled =
				blnExistaDosarCurent;

			buttonAdaugaTermen.Enabled = blnExistaDosarCurent;
			cheltuieliDeProceduraToolStripMenuItem.Enabled = blnExistaDosarCurent;
			cereriDePlataToolStripMenuItem.Enabled = blnExistaDosarCurent;

			panelInformatiiDebitor.Visible = blnExistaDosarCurent;
			gbStadii.Enabled = blnExistaDosarCurent;
			lbLegeAplicata.Visible = blnExistaDosarCurent;

			// Procedure-dependent items are set only when a dossier is open. With none, they keep
			// their last state, but their parent menus are already disabled above.
			if (blnExistaDosarCurent)
			{
				// This flag is reused with three meanings in turn. First it means faliment or
				// Reorganizare, then only the two faliment types, then only Reorganizare. Each
				// block reads the value set just before it, so moving a line between blocks
				// changes which procedures enable it.
				bool blnProceduraDeFaliment;
				if (Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.SimplificataDeFaliment || Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.GeneralaDeFaliment || Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.Reorganizare)
					blnProceduraDeFaliment = true;
				else
					blnProceduraDeFaliment = false;

				raportArt92ToolStripMenuItem.Enabled = !blnProceduraDeFaliment;
				planReorganizareToolStripMenuItem.Enabled = !blnProceduraDeFaliment;
				toolStripMenuItemCerereInchidereProceduraL85.Enabled = blnProceduraDeFaliment;

				//Menu L85/2014
				toolStripMenuItemRaportArt54L85.Enabled = !blnProceduraDeFaliment;
				toolStripMenuItemAnuntPlanReorganizareL85.Enabled = !blnProceduraDeFaliment;




				// Second meaning: true only for SimplificataDeFaliment or GeneralaDeFaliment. The
				// items set with !flag, such as the entry into faliment, stay enabled for every
				// other procedure.
				if (Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.SimplificataDeFaliment || Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.GeneralaDeFaliment)
				{
					blnProceduraDeFaliment = true;
				}
				else
				{
					blnProceduraDeFaliment = false;
				}
				cerereInchidereToolStripMenuItem.Enabled = blnProceduraDeFaliment;
				raportArt160ToolStripMenuItem.Enabled = blnProceduraDeFaliment;
				raportArt167ToolStripMenuItem.Enabled = blnProceduraDeFaliment;
				depunereRap160ToolStripMenuItem.Enabled = blnProceduraDeFaliment;
				antrenareRaspundereToolStripMenuItem.Enabled = blnProceduraDeFaliment;
				intrareInFalimentToolStripMenuItem.Enabled = !blnProceduraDeFaliment;
				depunereRap92ToolStripMenuItem.Enabled = !blnProceduraDeFaliment;
				tabelSuplimentarToolStripMenuItem.Enabled = blnProceduraDeFaliment;
				tabelDefinitivConsolidatToolStripMenuItem.Enabled = blnProceduraDeFaliment;
				sJANIntrareInFalimentToolStripMenuItem.Enabled = blnProceduraDeFaliment;
				sJANPredareArhivaToolStripMenuItem.Enabled = blnProceduraDeFaliment;

				//Menu L85/2014
				toolStripMenuItemRaportArt122L85.Enabled = blnProceduraDeFaliment;
				ToolStripMenuItemRaportArt129L85.Enabled = blnProceduraDeFaliment;
				toolStripMenuItemNotificareDepunereRap122L85.Enabled = blnProceduraDeFaliment;
				toolStripMenuItemCerereAntrenareRapsundereL85.Enabled = blnProceduraDeFaliment;
				toolStripMenuItemCerereIntrareFalimentL85.Enabled = !blnProceduraDeFaliment;
				toolStripMenuItemNotificareDepunereRap54L85.Enabled = !blnProceduraDeFaliment;
				toolStripMenuItemTabelSuplimentarL85.Enabled = blnProceduraDeFaliment;
				toolStripMenuItemTabelDefinitivConsolidatL85.Enabled = blnProceduraDeFaliment;
				toolStripMenuItemSJANIntrareInFalimentL85.Enabled = blnProceduraDeFaliment;
				toolStripMenuItemSJANPredareArhivaL85.Enabled = blnProceduraDeFaliment;


				// Third meaning: true only for Reorganizare. The opening-notification items are
				// disabled for Reorganizare, the procedure for which the notification handlers
				// above create nothing.
				if (Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.Reorganizare)
					blnProceduraDeFaliment = true;
				else
					blnProceduraDeFaliment = false;
				art144ToolStripMenuItem.Enabled = blnProceduraDeFaliment;
				depunereRap144ToolStripMenuItem.Enabled = blnProceduraDeFaliment;

				deschidereProceduraToolStripMenuItem.Enabled = !blnProceduraDeFaliment;
				notificareDebitorToolStripMenuItem.Enabled = !blnProceduraDeFaliment;

				raportArt175ToolStripMenuItem.Enabled = blnProceduraDeFaliment;

				//Menu L85/2014
				toolStripMenuItemRaportArt106L85.Enabled = blnProceduraDeFaliment;
				toolStripMenuItemNotificareDepunereRap106L85.Enabled = blnProceduraDeFaliment;
				toolStripMenuItemNotificareDeschidereProceduraL85.Enabled = !blnProceduraDeFaliment;
				toolStripMenuItemDebitorL85.Enabled = !blnProceduraDeFaliment;

				// A single caption serves the convocation and the minutes items in both law menus,
				// built from Utilities.AsociatiActionari.
				string AGA = "Adunarea generală a " + Utilities.AsociatiActionari("asociaților");
				convocareAGAToolStripMenuItem.Text = AGA;
				procesverbalAGAToolStripMenuItem.Text = AGA;
				toolStripMenuItemAGAL85.Text = AGA;
				toolStripMenuItemPVAGAL85.Text = AGA;

				//Detalii dosar
                labelNumeSocietate.Text = Globals.DosarPracticianCurent.Debitor.Denumire.Replace("&", "&&");
				labelSediu.Text = Globals.DosarPracticianCurent.Debitor.AdresaPrincipala;
				labelCIF.Text = Globals.DosarPracticianCurent.Debitor.Identificator;
				labelNrInreg.Text = Globals.DosarPracticianCurent.Debitor.NumarInregistrareRegistru;
				labelNrDosar.Text = Globals.DosarPracticianCurent.DosarInstanta.NrDosar;
				// Last() shows the decision of the latest stage and throws
				// InvalidOperationException when StadiiDosar is empty, so the dossier needs at
				// least one stage here.
				labelSentinta.Text = Globals.DosarPracticianCurent.StadiiDosar.Last().Hotarare;
				labelTribunal.Text = Globals.DosarPracticianCurent.DosarInstanta.Instanta.Denumire;
				labelJudecator.Text = Globals.DosarPracticianCurent.DosarInstanta.Complet.Judecator;
				labelProcedura.Text = Globals.DosarPracticianCurent.ProceduraString;
				lbLegeAplicata.Text = "Legea " + Globals.DosarPracticianCurent.LegeAplicata.GetDescription();

				// The title and the text are shown or hidden together, depending on whether the
				// list has any creditor.
				lblCreditoriInitialiTitle.Visible = lblCreditoriInitialiText.Visible = (Globals.DosarPracticianCurent.CreditoriInitiali.Count > 0);
				if (Globals.DosarPracticianCurent.CreditoriInitiali.Count > 0)
				{
					// Joins the names with ", " and then cuts the trailing separator: creditors A
					// and B give "A, B, " and then "A, B".
					lblCreditoriInitialiText.Text = "";
					foreach (Persoana creditor in Globals.DosarPracticianCurent.CreditoriInitiali)
					{
						lblCreditoriInitialiText.Text += creditor.Denumire + ", ";
					}
					if (lblCreditoriInitialiText.Text.EndsWith(", "))
						lblCreditoriInitialiText.Text = lblCreditoriInitialiText.Text.Substring(0, lblCreditoriInitialiText.Text.Length - 2);
				}
			}

			// Runs with or without a dossier, so the agenda and the stage summary are refreshed
			// even after the dossier closes.
			agendaReset();

			//Sumar stadiu dosar
			ResetStadiuDosare();
		}

        /// <summary>
        /// Each agenda filter control calls agendaReset on every change, so the agenda is rebuilt
        /// as soon as a filter changes.
        /// </summary>
        private void checkBoxTermeneIntre_CheckedChanged(object sender, EventArgs e)
        {
            agendaReset();
        }

		/// <summary>
		/// Every change of either date bound rebuilds the agenda, including each intermediate value
		/// while the user steps through dates.
		/// </summary>
		private void dateTimePickerDin_ValueChanged(object sender, EventArgs e)
        {
			agendaReset();
		}

		private void dateTimePickerPana_ValueChanged(object sender, EventArgs e)
        {
			agendaReset();
		}

		private void checkBoxTermeneFond_CheckedChanged(object sender, EventArgs e)
        {
			agendaReset();
		}
	}
}
