/*
 * Turns a list of surveyed points into a DXF drawing, either as a new file or as additions to an
 * existing one. Both public entry points walk the points in order. For each point they place a
 * marker and a number label, and when a run ends they add an extra label on the run's first point.
 * GeneraNuovoSchema also builds one closed outline per object, grouped by type. Text size,
 * offsets, layers, colours and DXF version all come from the application settings, and ScriviFile
 * saves the document and reports the result in a message box.
 */
using DORI_Converter;
using netDxf;
using netDxf.Entities;
using netDxf.Header;
using netDxf.Tables;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Properties = DORI_Converter.Properties;

namespace schema
{
    class SchemaRilievo
    {
        /// <summary>
        /// Builds a fresh drawing and writes it to fileOut. punti must not be empty, because
        /// punti[0] is read before the loop. It must also be in survey order, because a run's end
        /// is found by looking at the next point's ordine_chiusura.
        /// </summary>
        public static void GeneraNuovoSchema(string fileOut, List<MainForm.Punto> punti)
        {
            float dimTesto = Properties.Settings.Default.dimTestiTesti;
            float offsetTestoX = Properties.Settings.Default.offsetXTestiTesti;
            float offsetTestoY = Properties.Settings.Default.offsetYTestiTesti;
            // A settings value from 0 to 5 picks a DXF version from newest to oldest; any other
            // value falls back to AutoCad2018.
            var versioneDxf = Properties.Settings.Default.DXFVersion switch
            {
                0 => DxfVersion.AutoCad2018,
                1 => DxfVersion.AutoCad2013,
                2 => DxfVersion.AutoCad2010,
                3 => DxfVersion.AutoCad2007,
                4 => DxfVersion.AutoCad2004,
                5 => DxfVersion.AutoCad2000,
                _ => DxfVersion.AutoCad2018,
            };
            DxfDocument dxf = new DxfDocument();

            // One vertex list per outline, kept separately for each object type so each type can
            // later get its own layer and colour.
            List<List<LwPolylineVertex>> listaPoliLineeSP = [];
            List<List<LwPolylineVertex>> listaPoliLineeOR = [];
            List<List<LwPolylineVertex>> listaPoliLineeOE = [];
            List<List<LwPolylineVertex>> listaPoliLineePD = [];
            List<List<LwPolylineVertex>> listaPoliLineeZD = [];

            dxf.DrawingVariables.AcadVer = versioneDxf;

            // Counts the distinct num_oggetto values among SP points; OR, OE, ZD and PD follow the
            // same pattern. Each count sets how many vertex lists of that type are appended at the
            // first point of the loop below.
            var filtriTotaliSP = punti.Where(x => x.tipo == "SP")
                       .GroupBy(x => new
                       {
                           x.tipo,
                           x.num_oggetto
                       });
            int conteggioTotaleSP = filtriTotaliSP.Count();


            var filtriTotaliOR = punti.Where(x => x.tipo == "OR")
                       .GroupBy(x => new
                       {
                           x.tipo,
                           x.num_oggetto
                       });
            int conteggioTotaleOR = filtriTotaliOR.Count();


            var filtriTotaliOE = punti.Where(x => x.tipo == "OE")
                       .GroupBy(x => new
                       {
                           x.tipo,
                           x.num_oggetto
                       });
            int conteggioTotaleOE = filtriTotaliOE.Count();

            var filtriTotaliZD = punti.Where(x => x.tipo == "ZD")
                       .GroupBy(x => new
                       {
                           x.tipo,
                           x.num_oggetto
                       });
            int conteggioTotaleZD = filtriTotaliZD.Count();

            var filtriTotaliPD = punti.Where(x => x.tipo == "PD")
                       .GroupBy(x => new
                       {
                           x.tipo,
                           x.num_oggetto
                       });
            int conteggioTotalePD = filtriTotaliPD.Count();

            string valoreSchermo;
            // Grows by one each time a run closes, so every later label is shifted up by the
            // number of runs closed so far.
            int valoreOffsetSchermo = 0;
            // Start point of the current run; it receives the closing label when the run ends.
            MainForm.Punto precDato = punti[0];
            for (int i = 0; i < punti.Count; i++)
            {
                MainForm.Punto dato = punti[i];
                MainForm.Punto prossimoDato;
                // On the last index punti[i + 1] throws and the current point stands in for the
                // next one; the i == punti.Count - 1 check below still closes the final run.
                try
                {
                    prossimoDato = punti[i + 1];
                }
                catch (Exception)
                {
                    prossimoDato = punti[i];
                }

                netDxf.Entities.Point punto = new(new Vector3(dato.X, dato.Y, 0));

                punto.Layer = new Layer(Properties.Settings.Default.nomeLayerPunti);
                punto.Color = new AciColor(Properties.Settings.Default.colorLayerPunti);
                dxf.AddEntity(punto);

                //aggiorno il punto iniziale della battuta se trovo un punto con ordine_chiusura=1
                if (dato.ordine_chiusura == 1) precDato = dato;

                //posizione testo
                float x = (float)dato.X + offsetTestoX;
                float y = (float)dato.Y + offsetTestoY;
                float xB = (float)precDato.X + offsetTestoX;
                float yB = (float)precDato.Y + offsetTestoY;

                TextStyle style = new("True type font", "Arial.ttf");

                valoreSchermo = (dato.numero + valoreOffsetSchermo).ToString();

                scriviTesto(dxf, valoreSchermo, new Layer(Properties.Settings.Default.nomeLayerTesti), x, y, dimTesto, style, Properties.Settings.Default.colorLayerTesti);

                //stampo l'id dell'ultimo punto della battuta
                if (prossimoDato.ordine_chiusura == 1 || i == punti.Count - 1)
                {
                    // A run ends when the next point has ordine_chiusura 1 or the list ends.
                    // precDato has already moved to a point with ordine_chiusura 1, so the closing
                    // label goes on the start of the run just ended, even a run of one point.
                    // Example: points numbered 1, 2, 3, 4, where 1 and 4 have ordine_chiusura 1.
                    // At i = 2 the offset becomes 1 and "4" is written at point 1; point 4 is then
                    // labelled "5", and "6" is written at point 4 itself.
                    valoreOffsetSchermo++;
                    valoreSchermo = (dato.numero + valoreOffsetSchermo).ToString();

                    // The red channel is flipped against the text colour: R above 127 gives 0,
                    // otherwise 255 (R 200 gives 0, R 50 gives 255). Green and blue are kept, so
                    // the closing label stands apart from the regular ones.
                    int sommaColore = 127 - Properties.Settings.Default.colorLayerTesti.R;
                    int redColor = (sommaColore < 0) ? 0 : 255;
                    int greenColor = Properties.Settings.Default.colorLayerTesti.G;
                    int blueColor = Properties.Settings.Default.colorLayerTesti.B;
                    Color coordColor = Color.FromArgb(0, redColor, greenColor, blueColor);

                    scriviTesto(dxf, valoreSchermo, new Layer(Properties.Settings.Default.nomeLayerTesti), xB, yB, dimTesto, style, coordColor);
                }

                // At the first point, for each object type, collects the vertices of every point of
                // that type for each distinct num_oggetto counted above, so each object gets one
                // vertex list.
                for (int ii = 0; i == 0 && ii < conteggioTotaleSP; ii++)
                {
                    listaPoliLineeSP.Add(ScansioneLista(punti, numOggetto: filtriTotaliSP.ElementAt(ii).Key.num_oggetto, tipo: "SP"));
                }
                for (int ii = 0; i == 0 && ii < conteggioTotaleOR; ii++)
                {
                    listaPoliLineeOR.Add(ScansioneLista(punti, numOggetto: filtriTotaliOR.ElementAt(ii).Key.num_oggetto, tipo: "OR"));
                }
                for (int ii = 0; i == 0 && ii < conteggioTotaleOE; ii++)
                {
                    listaPoliLineeOE.Add(ScansioneLista(punti, numOggetto: filtriTotaliOE.ElementAt(ii).Key.num_oggetto, tipo: "OE"));
                }
                for (int ii = 0; i == 0 && ii < conteggioTotalePD; ii++)
                {
                    listaPoliLineePD.Add(ScansioneLista(punti, numOggetto: filtriTotaliPD.ElementAt(ii).Key.num_oggetto, tipo: "PD"));
                }
                for (int ii = 0; i == 0 && ii < conteggioTotaleZD; ii++)
                {
                    listaPoliLineeZD.Add(ScansioneLista(punti, numOggetto: filtriTotaliZD.ElementAt(ii).Key.num_oggetto, tipo: "ZD"));
                }
            }

            // Each vertex list becomes a closed polyline on a layer named after its type, coloured
            // from that type's setting.
            foreach (var listaPunti in listaPoliLineeSP)
            {
                dxf.AddEntity(GeneraPolilinee(dxf, listaPunti, "Entita SP", Properties.Settings.Default.colorSP));
            }
            foreach (var listaPunti in listaPoliLineeOR)
            {
                dxf.AddEntity(GeneraPolilinee(dxf, listaPunti, "Entita OR", Properties.Settings.Default.colorOR));
            }
            foreach (var listaPunti in listaPoliLineeOE)
            {
                dxf.AddEntity(GeneraPolilinee(dxf, listaPunti, "Entita OE", Properties.Settings.Default.colorOE));
            }
            foreach (var listaPunti in listaPoliLineePD)
            {
                dxf.AddEntity(GeneraPolilinee(dxf, listaPunti, "Entita PD", Properties.Settings.Default.colorPD));
            }
            foreach (var listaPunti in listaPoliLineeZD)
            {
                dxf.AddEntity(GeneraPolilinee(dxf, listaPunti, "Entita ZD", Properties.Settings.Default.colorZD));
            }

            // Saving happens once, after every entity has been added; save failures are shown to
            // the user, not thrown.
            ScriviFile(dxf, fileOut);
        }

        /// <summary>
        /// Loads the drawing at fileOut and adds point markers and number labels with the same run
        /// numbering as GeneraNuovoSchema, but no outlines. The result is saved to a new file
        /// beside it, so the loaded file is not written.
        /// </summary>
        public static void AggiungiSchema(string fileOut, List<MainForm.Punto> punti)
        {
            float dimTesto = Properties.Settings.Default.dimTestiTesti;
            float offsetTestoX = Properties.Settings.Default.offsetXTestiTesti;
            float offsetTestoY = Properties.Settings.Default.offsetYTestiTesti;
            var versioneDxf = Properties.Settings.Default.DXFVersion switch
            {
                0 => DxfVersion.AutoCad2018,
                1 => DxfVersion.AutoCad2013,
                2 => DxfVersion.AutoCad2010,
                3 => DxfVersion.AutoCad2007,
                4 => DxfVersion.AutoCad2004,
                5 => DxfVersion.AutoCad2000,
                _ => DxfVersion.AutoCad2018,
            };

            DxfDocument dxf = DxfDocument.Load(fileOut);
            // The loaded document is given the version chosen in settings, so the saved copy uses
            // that version and not the source file's.
            dxf.DrawingVariables.AcadVer = versioneDxf;

            string valoreSchermo;
            int valoreOffsetSchermo = 0;
            MainForm.Punto precDato = punti[0];
            for (int i = 0; i < punti.Count; i++)
            {
                MainForm.Punto dato = punti[i];
                MainForm.Punto prossimoDato;
                try
                {
                    prossimoDato = punti[i + 1];
                }
                catch (Exception)
                {
                    prossimoDato = punti[i];
                }

                netDxf.Entities.Point punto = new(new Vector3(dato.X, dato.Y, 0));

                punto.Layer = new Layer(Properties.Settings.Default.nomeLayerPunti);
                punto.Color = new AciColor(Properties.Settings.Default.colorLayerPunti);
                dxf.AddEntity(punto);

                //aggiorno il punto iniziale della battuta se trovo un punto con ordine_chiusura=1
                if (dato.ordine_chiusura == 1) precDato = dato;

                //posizione testo
                float x = (float)dato.X + offsetTestoX;
                float y = (float)dato.Y + offsetTestoY;
                float xB = (float)precDato.X + offsetTestoX;
                float yB = (float)precDato.Y + offsetTestoY;

                TextStyle style = new("True type font", "Arial.ttf");

                valoreSchermo = (dato.numero + valoreOffsetSchermo).ToString();

                scriviTesto(dxf, valoreSchermo, new Layer(Properties.Settings.Default.nomeLayerTesti), x, y, dimTesto, style, Properties.Settings.Default.colorLayerTesti);

                //stampo l'id dell'ultimo punto della battuta
                if (prossimoDato.ordine_chiusura == 1 || i == punti.Count - 1)
                {
                    valoreOffsetSchermo++;
                    valoreSchermo = (dato.numero + valoreOffsetSchermo).ToString();

                    int sommaColore = 127 - Properties.Settings.Default.colorLayerTesti.R;
                    int redColor = (sommaColore < 0) ? 0 : 255;
                    int greenColor = Properties.Settings.Default.colorLayerTesti.G;
                    int blueColor = Properties.Settings.Default.colorLayerTesti.B;
                    Color coordColor = Color.FromArgb(0, redColor, greenColor, blueColor);

                    scriviTesto(dxf, valoreSchermo, new Layer(Properties.Settings.Default.nomeLayerTesti), xB, yB, dimTesto, style, coordColor);
                }
            }
            // Drops the last four characters, such as a ".dxf" extension, and appends a suffix:
            // "rilievo.dxf" becomes "rilievo - aggiornato.dxf". A path shorter than four
            // characters makes Substring throw.
            ScriviFile(dxf, $"{fileOut.Substring(0, fileOut.Length - 4)} - aggiornato.dxf");
        }
        /// <summary>
        /// Adds one label anchored by its top-right corner at (x, y). The label always goes on the
        /// text layer named in settings, whose colour is set from colorLayerTesti. The entity gets
        /// its own colour only when coloreTesto differs from that setting, so regular labels follow
        /// the layer colour.
        /// </summary>
        static private void scriviTesto(DxfDocument dxf, string testo, Layer layer, double x, double y, float altezzaTesto, TextStyle stile, Color coloreTesto)
        {
            netDxf.Entities.Text testo1 = new netDxf.Entities.Text(testo, new Vector3(x, y, 0), altezzaTesto, stile);
            testo1.Layer = new Layer(Properties.Settings.Default.nomeLayerTesti);
            testo1.Layer.Color = ConvertToAciColor(Properties.Settings.Default.colorLayerTesti);
            testo1.Alignment = TextAlignment.TopRight;
            if (coloreTesto != Properties.Settings.Default.colorLayerTesti)
                testo1.Color = ConvertToAciColor(coloreTesto);
            dxf.AddEntity(testo1);
        }

        /// <summary>
        /// Saves to percorso and tells the user the result; every exception is caught and shown, so
        /// callers never see a save failure. The HResult checked below is reported as the file
        /// being open in another program; other errors show the full exception text.
        /// </summary>
        static private void ScriviFile(DxfDocument dxf, string percorso)
        {
            try
            {
                dxf.Save(percorso);
                MessageBox.Show($"Lo schema del rilievo è stato corretamente esportato nel percorso: {percorso}", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e)
            {
                if (e.HResult == -2147024864)
                    MessageBox.Show("Il file risulta aperto in un altro programma, chiuderlo prima di generare nuovamente lo schema", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show($"Errore: {e}", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wraps the vertices in a lightweight polyline, closed unless close is false, on a layer
        /// named nomeLayer whose colour comes from color. The caller adds it to the document.
        /// </summary>
        static private LwPolyline GeneraPolilinee(DxfDocument dxf, List<LwPolylineVertex> listaPunti, string nomeLayer, Color color, bool close = true)
        {
            LwPolyline polilinea = new LwPolyline(listaPunti, close);
            polilinea.Layer = new Layer(nomeLayer);
            polilinea.Layer.Color = ConvertToAciColor(color);
            return polilinea;

        }

        /// <summary>
        /// Builds a netDxf colour from the red, green and blue channels only. Alpha is ignored, so
        /// the zero alpha of the closing-label colour has no effect.
        /// </summary>
        public static AciColor ConvertToAciColor(Color color)
        {
            return new AciColor(color.R, color.G, color.B);
        }

        /// <summary>
        /// Returns the X and Y of every point whose tipo and num_oggetto both match, in list order;
        /// the list is empty when none match.
        /// </summary>
        static private List<LwPolylineVertex> ScansioneLista(List<MainForm.Punto> punti, string numOggetto, string tipo)
        {
            List<LwPolylineVertex> listaPuntiValori = [];
            foreach (var risultato in punti.Where(x => x.tipo == tipo && x.num_oggetto == numOggetto))
            {
                listaPuntiValori.Add(new LwPolylineVertex(risultato.X, risultato.Y));
            }
            return listaPuntiValori;
        }
    }

}
