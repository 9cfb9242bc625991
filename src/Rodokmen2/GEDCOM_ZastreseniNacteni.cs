using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Rodokmen2
{
    /// <summary>
    /// Runs a GEDCOM import on the calling thread with the progress window shown beside it. Under
    /// Mono's X11 a window on another thread locks up against this one, so the window stays on
    /// this thread and repaints itself at each step.
    /// </summary>
    public class GEDCOM_ZastreseniNacteni
    {
        FormRP formRP;
        ProgressBarWindow progressBarWindow;

        public GEDCOM_ZastreseniNacteni(FormRP formRP)
        {
            this.formRP = formRP;
        }

        public void Nacti()
        {
            GEDCOM_ImportExportDialog gedcomSaveFileDialog = new GEDCOM_ImportExportDialog(false);
            if (gedcomSaveFileDialog.ShowDialog(formRP) == DialogResult.OK)
            {
                FormRP formRPcil = formRP;
                // Unsaved changes in the current window are kept by importing into a newly opened
                // program window instead.
                if (formRP.databaze.nejakaZmena)
                {
                    string[] par = new string[] { };
                    formRPcil = Program.NoveOknoProgramu(par, false, false, formRP);
                }

                // Encoding index 0 passes null. Any other index is shifted by one into
                // encodingInfos, e.g. index 3 uses encodingInfos[2].
                GEDCOM gedcom = new GEDCOM(gedcomSaveFileDialog.textBoxSoubor.Text, formRPcil, gedcomSaveFileDialog.ComBoxKodovani.SelectedIndex == 0 ? null : gedcomSaveFileDialog.encodingInfos[gedcomSaveFileDialog.ComBoxKodovani.SelectedIndex - 1].GetEncoding(), this);

                // The window is shown before the import first reports progress.
                backgroundWorkerOtevrit_DoWork(this, null);

                try
                {
                    try
                    {

                        gedcom.Nacti();
                        formRP.statusBar.VymazatDocasnyText();
                        formRPcil.databaze.PrekreslitVlast();
                    }
                    catch (Exception ex)
                    {
                        ZavriProgressBarWindow();
                        Static.HlaseniOChybe("Chyba importu", "Při načítání souboru GEDCOM došlo k chybě.\n\n" + ex.Message, ex, formRPcil);
                        formRPcil.databaze.DataUlozena();
                        formRPcil.Close();
                    }
                }
                finally
                {
                    // Runs after both success and failure. A second close is a no-op because the
                    // first one sets progressBarWindow to null.
                    ZavriProgressBarWindow();
                }
            }
        }

        public void NastavStavProgressBaru(int stav)
        {
            if (progressBarWindow == null)
                return;
            progressBarWindow.NastavStav(stav);
        }

        public void ZavriProgressBarWindow()
        {
            if (progressBarWindow == null)
                return;
            progressBarWindow.ZakazatVypnuti = false;
            progressBarWindow.Close();
            progressBarWindow = null;
        }

        private void backgroundWorkerOtevrit_DoWork(object sender, DoWorkEventArgs e)
        {
            // The window stays until ZavriProgressBarWindow closes it.
            progressBarWindow = new ProgressBarWindow("Importuji...",true);
            progressBarWindow.StartPosition = FormStartPosition.CenterScreen;
            progressBarWindow.Show();
        }
    }
}
