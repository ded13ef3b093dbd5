/*
 * Loads polyline outlines from a DXF drawing, lists their vertices in a tree, lets the user give
 * each object or vertex a placement code, and writes a pipe-delimited coordinate file. Loading by
 * button or drag-drop clears output and countP, then calls Elaborazione, which keeps polylines on
 * five-character layers and passes them to doric_new; doric_new builds Punto records and tree
 * nodes side by side. Selecting a node relabels the two multi buttons through checkSelection, and
 * their clicks and the bulk buttons go through ItemAssign and Check_All, which edit both the Punto
 * list and the node text. Export stays disabled until check_output_completed finds a placement on
 * every OR, OE and PD point, and the export handler adds a closing row per polygon through
 * riga_close. At load the form runs the activation check, and the window can be dragged by its
 * client area.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using netDxf;
using netDxf.Entities;
using Application = System.Windows.Forms.Application;
using Point = System.Drawing.Point;
using Image = System.Drawing.Image;
using System.Diagnostics;
using System.Collections;
using System.Text.RegularExpressions;
using schema;
using protection;
using DORI_Converter.Properties;

namespace DORI_Converter
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Flat list of every loaded vertex in load order, with numero rising by one across all
        /// polygons. Export and the schema calls depend on this order, because a point with
        /// ordine_chiusura 1 marks the start of a new polygon.
        /// </summary>
        public List<Punto> output = new List<Punto>();
        /// <summary>
        /// Path of the loaded drawing, shared statically; set by the file dialog or by drag-drop,
        /// and read by the schema update.
        /// </summary>
        public static string fileDXF;
        public static string fileTXT;
        public static string fileDXFout;
        /// <summary>
        /// Next global point number handed out by doric_new; every loader resets it to 1 together
        /// with output.Clear() so numbers restart with each file.
        /// </summary>
        public static int countP = 1;
        /// <summary>
        /// Read by doric_new: when true the tree is emptied before new nodes are added, so a second
        /// batch from the same file can append instead.
        /// </summary>
        public static bool clearing = false;
        /// <summary>
        /// Index of the tree root node doric_new is filling; it is incremented before use, so it
        /// must be -1 at the start of each load, which Elaborazione restores after both batches.
        /// </summary>
        public static int poly_num = -1;
        public static string Versione = string.Empty;
        /// <summary>
        /// Negated cursor position inside the form at mouse-down, added to the screen cursor
        /// position to place the window.
        /// </summary>
        private Point mouseOffset;
        private bool isMouseDown = false;

        public MainForm()
        {
            InitializeComponent();
            // These hooks plus the OnMouseUp override let the window be moved by dragging its
            // client area.
            MouseDown += MainForm_MouseDown;
            MouseMove += MainForm_MouseMove;
            
        }

        private void MainForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Example: a press at client (100, 20) stores (-100, -20); with the cursor later
                // at screen (600, 400), MouseMove sets Location to (500, 380), keeping the grabbed
                // spot under the cursor.
                mouseOffset = new Point(-e.X, -e.Y);
                isMouseDown = true;
            }
        }

        private void MainForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // Screen coordinates of the cursor, so the offset stored at mouse-down turns it
                // back into a window position.
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                Location = mousePos;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Ends dragging; without this reset any later mouse movement would keep moving the
            // window.
            isMouseDown = false;
        }

        /// <summary>
        /// One vertex of a surveyed polygon. tipo is the two-letter object kind taken from the
        /// layer name, num_oggetto its three-character number, ordine_chiusura the 1-based position
        /// within the polygon, and posizione the chosen placement code, null until the user assigns
        /// one.
        /// </summary>
        public class Punto
        {
            public int numero;
            public int ordine_chiusura;
            public double X;
            public double Y;
            public string tipo;
            public string num_oggetto;
            public string posizione;

            public Punto(int num, double X1, double Y1, string type, string num_ogg, int ord_chiusura, string posizionamento = null)
            {
                numero = num;
                X = X1;
                Y = Y1;
                tipo = type;
                num_oggetto = num_ogg;
                ordine_chiusura = ord_chiusura;
                posizione = posizionamento;
            }
        }

        /// <summary>
        /// Applies one placement code to every object of one kind. The Punto records are updated
        /// first, then each matching root node is relabelled and marked with the ok icon, and
        /// placements set earlier on its vertices are stripped from their node text so only the
        /// object-level code shows.
        /// </summary>
        public void Check_All(string type, string position)
        {
            foreach (Punto x in output.Where(x => x.tipo == type))
            {
                x.posizione = position;
            }

            foreach (TreeNode nodo_rilievo in lista_output.Nodes)
            {
                if (nodo_rilievo.Text.Substring(0, 2) == type)
                {
                    // Root text starts as the 5-character name such as "OR001"; keeping those 5
                    // characters drops any earlier " [..]" suffix, giving e.g. "OR001 [SP]".
                    nodo_rilievo.Text = nodo_rilievo.Text.Substring(0, 5) + " [" + position + "]";
                    treeview_change_image(nodo_rilievo);
                }

                foreach (TreeNode pt in nodo_rilievo.Nodes)
                {
                    // Only vertex nodes carrying a suffix are touched. OR codes are two letters,
                    // so " [SP]" is 5 characters; OE and PD codes are one letter, so " [P]" is 4.
                    if (pt.Text.Substring(pt.Text.Length - 1, 1) == "]")
                    {
                        if (nodo_rilievo.Text.Substring(0, 2) == type)
                        {
                            if (type == "OE")
                            {
                                pt.Text = pt.Text.Substring(0, pt.Text.Length - 4);
                            }
                            else if (type == "PD")
                            {
                                pt.Text = pt.Text.Substring(0, pt.Text.Length - 4);
                            }
                            else if (type == "OR")
                            {
                                pt.Text = pt.Text.Substring(0, pt.Text.Length - 5);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns old-style polylines into lightweight ones so doric_new can handle both kinds. Only
        /// the layer and the X and Y of each vertex are copied, so Z and any other vertex data are
        /// not carried over.
        /// </summary>
        public List<LwPolyline> Convert(List<Polyline> polyline)
        {
            List<LwPolyline> Lp = new List<LwPolyline>();
            foreach (Polyline poli in polyline)
            {
                Lp.Add(new LwPolyline());
                Lp.Last().Layer = poli.Layer;
                foreach (PolylineVertex ver in poli.Vertexes)
                {
                    Lp.Last().Vertexes.Add(new LwPolylineVertex(ver.Position.X, ver.Position.Y));
                }
            }
            return Lp;
        }

        /// <summary>
        /// Sets a placement on the selected object (root node) or on one vertex (child node) and
        /// updates the node text. pressed is SP or ZD for OR objects, P or T for OE, and P2 or T2
        /// for PD; the 2-suffix only tells PD apart from OE and is reduced to P or T before it is
        /// stored. The change is made only when the selected object's kind matches the kind implied
        /// by pressed. Afterwards, if nothing is left without a placement, export is enabled; it is
        /// never disabled here.
        /// </summary>
        public void ItemAssign(string pressed)
        {
            if (lista_output.SelectedNode.Level == 0 || lista_output.SelectedNode.Level == 1)
            {

                // For a root node FullPath is its own text, e.g. "OE007 [T]" gives kind "OE" and
                // number "007"; a vertex node reads the same from its parent.
                string oggetto = lista_output.SelectedNode.FullPath.Substring(0, 2);
                string numero = lista_output.SelectedNode.FullPath.Substring(2, 3);
                TreeNode nodo = lista_output.SelectedNode;
                // Starts as "SP", which is not one of the kinds OR, OE or PD, so a pressed value
                // outside the six known codes matches no object and changes nothing.
                string type = "SP";
                if (lista_output.SelectedNode.Level == 1)
                {
                    oggetto = lista_output.SelectedNode.Parent.FullPath.Substring(0, 2);
                    numero = lista_output.SelectedNode.Parent.FullPath.Substring(2, 3);
                }
                if (pressed == "SP" || pressed == "ZD") type = "OR";
                else if (pressed == "T" || pressed == "P") type = "OE";
                else if (pressed == "T2" || pressed == "P2") type = "PD";
                if (pressed == "P2") pressed = "P";
                if (pressed == "T2") pressed = "T";

                // Runs once per vertex of the selected object; the node edits inside give the same
                // result on every pass, so repeating them leaves the text as set on the first
                // pass.
                foreach (Punto x in output.Where(x => x.tipo == oggetto && x.num_oggetto == numero))
                {

                    if (oggetto == type)
                    {
                        if (lista_output.SelectedNode.Level == 0)
                        {    //è un oggetto OR/OE quindi posso aggiornare anche il figlio

                            // Every vertex of the object gets the object-level code.
                            x.posizione = pressed;
                            lista_output.SelectedNode.Text = lista_output.SelectedNode.Text.Substring(0, 5) + " [" + pressed + "]";
                            // Vertex-level suffixes are removed so they don't contradict the new
                            // object-level code; 5 characters for " [SP]" or " [ZD]", 4 for " [P]"
                            // or " [T]".
                            foreach (TreeNode pt in lista_output.SelectedNode.Nodes)
                            {
                                if (pt.Text.Substring(pt.Text.Length - 1, 1) == "]")
                                {
                                    if (type == "OR")
                                    {
                                        pt.Text = pt.Text.Substring(0, pt.Text.Length - 5);
                                    }
                                    else if (type == "OE")
                                    {
                                        pt.Text = pt.Text.Substring(0, pt.Text.Length - 4);
                                    }
                                    else if (type == "PD")
                                    {
                                        pt.Text = pt.Text.Substring(0, pt.Text.Length - 4);
                                    }
                                }
                            }
                        }
                        else if (lista_output.SelectedNode.Level == 1)
                        {    //è un punto del poligono, modifico il posizionamento

                            // Vertex node text has the form "Punto 12" or "Punto 12 [SP]", so the
                            // first run of digits is the global point number.
                            string desiredNumber = Regex.Match(lista_output.SelectedNode.Text, @"\d+").Value;
                            int punto_sel = Int32.Parse(desiredNumber);
                            foreach (Punto xx in output.Where(x => x.numero == punto_sel))
                            {
                                xx.posizione = pressed;
                            }

                            if (lista_output.SelectedNode.Text.Substring(lista_output.SelectedNode.Text.Length - 1, 1) == "]")
                            {
                                if (type == "OR") // nel punto da modificare c'è un posizionamento, lo sostituisco
                                {
                                    // Replaces the existing suffix, e.g. "Punto 12 [SP]" becomes
                                    // "Punto 12 [ZD]".
                                    lista_output.SelectedNode.Text = lista_output.SelectedNode.Text.Substring(0, lista_output.SelectedNode.Text.Length - 5) + " [" + pressed + "]";
                                }
                                else if (type == "OE")
                                {
                                    lista_output.SelectedNode.Text = lista_output.SelectedNode.Text.Substring(0, lista_output.SelectedNode.Text.Length - 4) + " [" + pressed + "]";
                                }
                                else if (type == "PD")
                                {
                                    lista_output.SelectedNode.Text = lista_output.SelectedNode.Text.Substring(0, lista_output.SelectedNode.Text.Length - 4) + " [" + pressed + "]";
                                }
                            }
                            else  // nel punto da modificare non c'è un posizionamento, aggiungo nuovo
                            {
                                // Reached only on the first pass of the loop; later passes find
                                // the "]" and take the replace branch with the same code.
                                lista_output.SelectedNode.Text = lista_output.SelectedNode.Text + " [" + pressed + "]";
                            }
                        }
                        treeview_change_image(lista_output.SelectedNode);
                        lista_output.Focus();
                    }
                }

                if (check_output_completed())
                {
                    enable_Export(true);
                }
            }
        }

        /// <summary>
        /// Export, new-schema and schema-update buttons are always switched together, since all
        /// three read the completed output list.
        /// </summary>
        public void enable_Export(bool onOff)
        {
            if (onOff)
            {
                button_ExportN.Enabled = true;
                button_GeneraSchemaN.Enabled = true;
                button_AggiornaSchema.Enabled = true;
            }
            else
            {
                button_ExportN.Enabled = false;
                button_GeneraSchemaN.Enabled = false;
                button_AggiornaSchema.Enabled = false;
            }
        }

        /// <summary>
        /// Adds one root node per polyline and one Punto plus a "Punto n" child per vertex, each
        /// child holding X, Y and closing-order leaves. Nodes are found by the static poly_num
        /// index, so this assumes the tree holds exactly poly_num+1 roots on entry, which holds
        /// after a clear or when the call follows an earlier batch from the same load. Points take
        /// numbers from the static countP, which keeps rising across calls.
        /// </summary>
        public void doric_new(List<LwPolyline> polyline=null)
        {

            // The second batch in Elaborazione passes clearing false, so its nodes follow those of
            // the first batch.
            if (clearing) lista_output.Nodes.Clear();

            int i;
            double PuntoX, PuntoY;
            string tipo, num_ogg;

            foreach (LwPolyline LWp in polyline)
            {
                poly_num++;
                // A wrong length stops the load at this polyline; nodes and points already added
                // stay in the tree and in output.
                if (LWp.Layer.Name.Length != 5)
                {
                    MessageBox.Show("Lunghezza dei nomi dei layer errata. I layer nel disegno vanno nominati con 2 caratteri per il nome e 3 caratteri per il numero progressivo (es. SP001)", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Only the kind is upper-cased; the number keeps the layer's own characters, e.g.
                // layer "or012" gives "OR" and "012".
                tipo = string.Join("", LWp.Layer.Name.Take(2)).ToUpper();
                num_ogg = LWp.Layer.Name.Substring(2, 3);
                lista_output.Nodes.Add(tipo + num_ogg);
                i = 0;
                foreach (LwPolylineVertex LV in LWp.Vertexes)
                {
                    PuntoX = LV.Position.X;
                    PuntoY = LV.Position.Y;
                    // ordine_chiusura counts from 1; export later writes an extra closing row with
                    // the next order number that repeats vertex 1.
                    Punto p = new Punto(countP, PuntoX, PuntoY, tipo, num_ogg, i + 1);  // i+1 perchè poi la close ripete il punto 0
                    output.Add(p);
                    // Vertices are added in order, so the child at index i is the one just created
                    // and the three leaves below attach to it.
                    lista_output.Nodes[poly_num].Nodes.Add(string.Format("Punto {0}", countP));
                    lista_output.Nodes[poly_num].Nodes[i].Nodes.Add(string.Format("X: {0:0.000}", PuntoX));
                    lista_output.Nodes[poly_num].Nodes[i].Nodes.Add(string.Format("Y: {0:0.000}", PuntoY));
                    lista_output.Nodes[poly_num].Nodes[i].Nodes.Add(string.Format("Ordine chiusura: {0}", (i + 1)));
                    // ZD and SP objects need no placement choice, so their nodes get image 1 (the
                    // ok icon) at once; other kinds keep the default image 0 until a code is
                    // assigned.
                    if (tipo == "ZD" || tipo == "SP")
                    {
                        lista_output.Nodes[poly_num].ImageIndex = 1;
                        lista_output.Nodes[poly_num].SelectedImageIndex = 1;
                        lista_output.Nodes[poly_num].Nodes[i].ImageIndex = 1;
                        lista_output.Nodes[poly_num].Nodes[i].SelectedImageIndex = 1;
                        foreach (TreeNode x in lista_output.Nodes[poly_num].Nodes[i].Nodes)
                        {
                            x.ImageIndex = 1;
                            x.SelectedImageIndex = 1;
                        }
                    }
                    countP++;
                    i++;
                }

            }
        }

        /// <summary>
        /// Returns true only when points are loaded and every OR, OE and PD point has a placement.
        /// ZD and SP points are not checked, so a drawing made only of those counts as complete
        /// straight away.
        /// </summary>
        public bool check_output_completed()
        {
            if (output.Count == 0) return false;

            foreach (Punto x in output.Where(x => x.tipo == "OR" || x.tipo == "OE" || x.tipo == "PD"))
            {
                if (x.posizione == null)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes the row that closes a polygon by repeating its first vertex. The row number is
        /// last.numero+1+addition, the order number is last.ordine_chiusura+1, and addition then
        /// grows by one so all later rows shift past the inserted row. The format follows last's
        /// kind, while the kind, object number, coordinates and placement come from first.
        /// </summary>
        public void riga_close(Punto first, Punto last, ref List<string> riga, ref int addition)
        {
            switch (last.tipo)
            {
                case "OR":
                    // Each row has 22 pipe-separated fields: number, kind, object number, order,
                    // the constant GB, then Y before X with three decimals in the current
                    // culture's format. For OR the placement is field 16 counting from zero; for
                    // OE and PD below it is field 17.
                    riga.Add(String.Format("{0}|{1}|{2}|{3}|GB|{4:0.000}|{5:0.000}||||||||||{6}|||||", last.numero + 1 + addition, first.tipo, first.num_oggetto, last.ordine_chiusura + 1, first.Y, first.X, first.posizione));
                    break;
                case "OE":
                    riga.Add(String.Format("{0}|{1}|{2}|{3}|GB|{4:0.000}|{5:0.000}|||||||||||{6}||||", last.numero + 1 + addition, first.tipo, first.num_oggetto, last.ordine_chiusura + 1, first.Y, first.X, first.posizione));
                    break;
                case "PD":
                    riga.Add(string.Format("{0}|{1}|{2}|{3}|GB|{4:0.000}|{5:0.000}|||||||||||{6}||||", last.numero + 1 + addition, first.tipo, first.num_oggetto, last.ordine_chiusura + 1, first.Y, first.X, first.posizione));
                    break;
                default:
                    riga.Add(string.Format("{0}|{1}|{2}|{3}|GB|{4:0.000}|{5:0.000}|||||||||||||||", last.numero + 1 + addition, first.tipo, first.num_oggetto, last.ordine_chiusura + 1, first.Y, first.X));
                    break;
            }
            addition += 1;
        }

        public void treeview_change_image(TreeNode nodo)
        {
            nodo.ImageIndex = 1;
            nodo.SelectedImageIndex = 1;
            foreach (TreeNode ptf in nodo.Nodes)
            {
                ptf.ImageIndex = 1;
                ptf.SelectedImageIndex = 1;
                foreach (TreeNode gg in ptf.Nodes)
                {
                    gg.ImageIndex = 1;
                    gg.SelectedImageIndex = 1;
                }
            }
        }

        /// <summary>
        /// Loads the DXF and keeps lightweight and old-style polylines whose layer is 5 characters
        /// long, has digits at indexes 3 and 4, and starts with OR, OE, PD, ZD or SP in any case.
        /// The index at 2 is not checked for a digit. Callers must clear output and reset countP
        /// first, because this method only adds. Returns "error" when the document comes back null,
        /// otherwise "ok".
        /// </summary>
        public string Elaborazione(string file_DXF, string file_TXT)
        {
            DxfDocument dxf = DxfDocument.Load(file_DXF);
            if (dxf == null)
            {
                MessageBox.Show("File DXF errato", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "error";
            }

            List<string> result = new List<string>();

            IEnumerable<LwPolyline> lwPolylineRilievo = dxf.LwPolylines.Where(ele => (ele.Layer.Name.Length == 5 && ele.Layer.Name.Substring(3).All(char.IsDigit) && (string.Join("", ele.Layer.Name.Take(2)).ToUpper() == "OR" || string.Join("", ele.Layer.Name.Take(2)).ToUpper() == "OE" || string.Join("", ele.Layer.Name.Take(2)).ToUpper() == "PD" || string.Join("", ele.Layer.Name.Take(2)).ToUpper() == "ZD" || string.Join("", ele.Layer.Name.Take(2)).ToUpper() == "SP")));
            IEnumerable<Polyline> polylineRilievo = dxf.Polylines.ToList().Where(ele => (ele.Layer.Name.Length == 5 && ele.Layer.Name.Substring(3).All(char.IsDigit) && (string.Join("", ele.Layer.Name.Take(2)).ToUpper() == "OR" || string.Join("", ele.Layer.Name.Take(2)).ToUpper() == "OE" || string.Join("", ele.Layer.Name.Take(2)).ToUpper() == "PD" || string.Join("", ele.Layer.Name.Take(2)).ToUpper() == "ZD" || string.Join("", ele.Layer.Name.Take(2)).ToUpper() == "SP")));


            // The lightweight batch always starts with a cleared tree.
            if (lwPolylineRilievo.Count() != 0)
            {
                clearing = true;
                doric_new(lwPolylineRilievo.ToList());
            }
            if (polylineRilievo.Count() != 0)
            {
                // The old-style batch clears the tree only when no lightweight batch came first,
                // so a file holding both kinds shows them all together.
                clearing = lwPolylineRilievo.Count() == 0;
                doric_new(Convert(polylineRilievo.ToList()));
            }
            // Resets the shared root index for the next load.
            poly_num = -1;
            // Export is turned off first so a new file with missing placements cannot reuse the
            // enabled state left by the previous file.
            enable_Export(false);
            if (check_output_completed())
            {
                enable_Export(true);
            }
            return "ok";
        }

        private void button_converti_Click(object sender, EventArgs e)
        {
            if (fileDXF == null)
            {
                MessageBox.Show("Devi prima selezionare il percorso del file DXF", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Output and the point counter must be reset before reloading, or numbering would
            // continue from the last file.
            output.Clear();
            countP = 1;
            Elaborazione(fileDXF, fileTXT);
        }

        private void ChangeMultiButton(Button pulsante, string title, Image image, ContentAlignment allineamento)
        {
            pulsante.Text = title;
            pulsante.Image = image;
            pulsante.TextAlign = allineamento;
        }

        /// <summary>
        /// Tells which choice the current selection needs: OR, OE or PD for a root node or a vertex
        /// node of that kind, and "None" for no selection, a ZD or SP object, or a coordinate leaf
        /// at level 2.
        /// </summary>
        public string checkSelection()
        {
            if (lista_output.SelectedNode == null)
            {
                return "None";
            }

            // For a vertex node this reads "Pu" from "Punto", which is why the parent's text is
            // used for level 1 on the next line.
            string type = lista_output.SelectedNode.Text.Substring(0, 2);
            if (lista_output.SelectedNode.Level == 1) type = lista_output.SelectedNode.Parent.Text.Substring(0, 2);
            if ((lista_output.SelectedNode.Level == 0 || lista_output.SelectedNode.Level == 1) && type == "OR")
            {
                return "OR";
            }
            else if ((lista_output.SelectedNode.Level == 0 || lista_output.SelectedNode.Level == 1) && type == "OE")
            {
                return "OE";
            }
            else if ((lista_output.SelectedNode.Level == 0 || lista_output.SelectedNode.Level == 1) && type == "PD")
            {
                return "PD";
            }
            else
            {
                return "None";
            }
        }

        private void lista_output_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Relabels the two multi buttons so their captions match the codes button_Multi1_Click
            // and button_Multi2_Click will assign for the same selection.
            switch (checkSelection())
            {
                case "OR":
                    ChangeMultiButton(button_Multi1, "SP", Resources.SP, ContentAlignment.MiddleRight);
                    ChangeMultiButton(button_Multi2, "ZD", Resources.ZD, ContentAlignment.MiddleRight);
                    l_descrizioneComando.Text = "Seleziona un oggetto dalla lista punti e poi scegli se insiste su Specchio Acqueo  (SP) o Zona Demaniale (ZD)";
                    break;
                case "OE":
                    ChangeMultiButton(button_Multi1, "P", Resources.parziale, ContentAlignment.MiddleRight);
                    ChangeMultiButton(button_Multi2, "T", Resources.totale, ContentAlignment.MiddleRight);
                    l_descrizioneComando.Text = "Seleziona un oggetto dalla lista punti e poi scegli se l'OE è richiesta solo parzialmente (P) o totalmente (T)";
                    break;
                case "PD":
                    ChangeMultiButton(button_Multi1, "P", Resources.parziale, ContentAlignment.MiddleRight);
                    ChangeMultiButton(button_Multi2, "T", Resources.totale, ContentAlignment.MiddleRight);
                    l_descrizioneComando.Text = "Seleziona un oggetto dalla lista punti e poi scegli se la PD è richiesta solo parzialmente (P) o totalmente (T)";
                    break;
                case "None":
                    ChangeMultiButton(button_Multi1, "--", null, ContentAlignment.MiddleCenter);
                    ChangeMultiButton(button_Multi2, "--", null, ContentAlignment.MiddleCenter);
                    l_descrizioneComando.Text = "La selezione corrente non richiede una scelta.";
                    break;
            }
        }

        /// <summary>
        /// Same export steps as button_ExportN_Click, but it writes to the fileTXT already stored
        /// and does not show a save dialog.
        /// </summary>
        private void button_export_Click(object sender, EventArgs e)
        {
            if (fileTXT == null)
            {
                MessageBox.Show("Devi prima selezionare il percorso del file di output", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Placeholders that are replaced before any use: the first point always has
            // ordine_chiusura 1 and sets first, and last is set before any closing row is written.
            Punto first = new Punto(0, 0, 0, "tipo", "XX", 0);
            Punto last = new Punto(0, 0, 0, "tipo", "XX", 0);
            List<string> result = new List<string>();
            bool first_r = true;
            int addition = 0;
            int j = 1;

            foreach (Punto p in output)
            {
                if (!first_r && p.ordine_chiusura == 1)
                {
                    riga_close(first, last, ref result, ref addition);
                }
                if (p.ordine_chiusura == 1)  // Punto di partenza
                {
                    first = p;
                }
                switch (p.tipo)
                {
                    case "OR":
                        result.Add(String.Format("{0}|{1}|{2}|{3}|GB|{4:0.000}|{5:0.000}||||||||||{6}|||||", p.numero + addition, p.tipo, p.num_oggetto, p.ordine_chiusura, p.Y, p.X, p.posizione));
                        break;
                    case "OE":
                    case "PD":
                        result.Add(String.Format("{0}|{1}|{2}|{3}|GB|{4:0.000}|{5:0.000}|||||||||||{6}||||", p.numero + addition, p.tipo, p.num_oggetto, p.ordine_chiusura, p.Y, p.X, p.posizione));
                        break;
                    default:
                        result.Add(String.Format("{0}|{1}|{2}|{3}|GB|{4:0.000}|{5:0.000}|||||||||||||||", p.numero + addition, p.tipo, p.num_oggetto, p.ordine_chiusura, p.Y, p.X));
                        break;
                }
                first_r = false;
                last = p;
                //Chiamo la riga_close se sono all'ultimo record
                if (j == output.Count)
                {
                    riga_close(first, last, ref result, ref addition);
                }
                j++;
            }

            System.IO.File.WriteAllLines(fileTXT, result);
            MessageBox.Show("Scrittura del file completata, ora puoi importare il file nel quadro T del DORI.", "Processo compeltato", MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (checkBox_open_end.Checked)
            {
                Process.Start("notepad.exe", fileTXT);
            }
        }

        //// ATTIVAZIONE  
        private bool CheckActivation()
        {
            if (Settings.Default.HWkey == string.Empty) Settings.Default.HWkey = Protection.Value();
            if (Settings.Default.ActivactionKey == string.Empty) ProceduraAttivazione();

            // confronto la chiave esistente con quella che dovrebbe esserci

            if (Protection.GetActivationCode(Settings.Default.HWkey) != Settings.Default.ActivactionKey)
            {
                return false;
            }
            return true;
        }

        private void ProceduraAttivazione()
        {
            Activation attivazione = new Activation();
            attivazione.ShowDialog();
        }

        //// CLOSING AND OPENING GUI
        
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Version and first-run data exist only for network-deployed installs; otherwise the
            // label keeps its designer text.
            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
            {
                if (System.Deployment.Application.ApplicationDeployment.CurrentDeployment.IsFirstRun)
                {
                    changelogToolStripMenuItem_Click(sender, e);
                }
                Versione = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
                label_Version.Text = "Versione " + Versione;
            }

            // If the check fails the activation dialog is shown, and the form goes on loading
            // whatever the dialog's outcome.
            if (!CheckActivation())
            {
                MessageBox.Show("E' necessario procedere all'attivazione del prodotto per poterlo utilizzare. Verrà ora aperta la procedura di attivazione.", "Il prodotto non risulta attivato", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Activation attivazione = new Activation();
                attivazione.ShowDialog();
            }
            // Setting Checked can raise checkbox_open_end_CheckedChanged, which writes the same
            // value back to the settings and saves them.
            if (DORI_Converter.Properties.Settings.Default.open_after)
            {
                checkBox_open_end.Checked = true;
            }
            else
            {
                checkBox_open_end.Checked = false;
            }
        }

        //// MENU STRIP

        private void checkBox_open_end_CheckedChanged(object sender, EventArgs e)
        {
            // Saving on every change keeps the open-after-export choice for the next start.
            if (checkBox_open_end.Checked)
            {
                DORI_Converter.Properties.Settings.Default.open_after = true;
            }
            else
            {
                DORI_Converter.Properties.Settings.Default.open_after = false;
            }
            DORI_Converter.Properties.Settings.Default.Save();

        }

        private void changelogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Changelog change_log_form = new Changelog();
            change_log_form.ShowDialog();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            changelogToolStripMenuItem_Click(sender, e);
        }

        private void lista_output_Leave(object sender, EventArgs e)
        {

        }

        private void attivazioneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Activation attivazione = new Activation();
            attivazione.ShowDialog();
        }

        private void groupBoxOE_Enter(object sender, EventArgs e)
        {

        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void button_schema_Click(object sender, EventArgs e)
        {
            // Passes the input drawing path and the current point list to the schema routines in
            // this order.
            SchemaRilievo.GeneraNuovoSchema(fileDXF, output);
            SchemaRilievo.AggiungiSchema(fileDXF, output);
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            // Ends the process at once with code 0, without going through the form's normal
            // closing.
            Environment.Exit(0);
        }

        /// <summary>
        /// Asks for an output DXF path, stores it in fileDXFout, and passes it with the point list
        /// to SchemaRilievo.GeneraNuovoSchema; cancelling the dialog does nothing.
        /// </summary>
        private void button_GeneraSchemaN_Click(object sender, EventArgs e)
        {
            saveFileDialog.Filter = "File DXF (*.dxf)|*.dxf";
            saveFileDialog.FileName = "nuovo schema";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                fileDXFout = saveFileDialog.FileName;
            }
            else return;

            SchemaRilievo.GeneraNuovoSchema(fileDXFout, output);
        }

        /// <summary>
        /// Asks for the output path, then turns output into one row per vertex plus one closing row
        /// per polygon, writes the rows, and can open the file in Notepad. Example: polygons of 3
        /// and 2 points (numbers 1-5) give rows 1, 2, 3, a closing row 4 that repeats point 1 with
        /// order 4, rows 5 and 6 for points 4 and 5, and a closing row 7 that repeats point 4 with
        /// order 3.
        /// </summary>
        private void button_ExportN_Click(object sender, EventArgs e)
        {
            saveFileDialog2.Filter = "File TXT (*.txt)|*.txt";
            saveFileDialog2.FileName = "coordinate";
            if (saveFileDialog2.ShowDialog() == DialogResult.OK)
            {
                fileTXT = saveFileDialog2.FileName;
            }
            else return;

            Punto first = new Punto(0, 0, 0, "tipo", "XX", 0);
            Punto last = new Punto(0, 0, 0, "tipo", "XX", 0);
            List<string> result = new List<string>();
            bool first_r = true;
            int addition = 0;
            int j =1;

            foreach (Punto p in output)
            {
                // A polygon start after the first row means the previous polygon has just ended,
                // so its closing row goes in before the new start row.
                if (!first_r && p.ordine_chiusura == 1)
                {
                    riga_close(first, last, ref result, ref addition);
                }
                if(p.ordine_chiusura == 1)  // Punto di partenza
                {
                    first = p;
                }
                switch (p.tipo)
                {
                    case "OR":
                        // addition counts the closing rows already written, so p.numero+addition
                        // keeps the row numbers consecutive.
                        result.Add(String.Format("{0}|{1}|{2}|{3}|GB|{4:0.000}|{5:0.000}||||||||||{6}|||||", p.numero + addition, p.tipo, p.num_oggetto, p.ordine_chiusura, p.Y, p.X, p.posizione));
                        break;
                    case "OE":
                        result.Add(String.Format("{0}|{1}|{2}|{3}|GB|{4:0.000}|{5:0.000}|||||||||||{6}||||", p.numero + addition, p.tipo, p.num_oggetto, p.ordine_chiusura, p.Y, p.X, p.posizione));
                        break;
                    case "PD":
                        result.Add(String.Format("{0}|{1}|{2}|{3}|GB|{4:0.000}|{5:0.000}|||||||||||{6}||||", p.numero + addition, p.tipo, p.num_oggetto, p.ordine_chiusura, p.Y, p.X, p.posizione));
                        break;
                    default:
                        result.Add(String.Format("{0}|{1}|{2}|{3}|GB|{4:0.000}|{5:0.000}|||||||||||||||", p.numero + addition, p.tipo, p.num_oggetto, p.ordine_chiusura, p.Y, p.X));
                        break;
                }
                first_r = false;
                last = p;
                //Chiamo la riga_close se sono all'ultimo record
                if (j == output.Count)
                {
                    riga_close(first, last, ref result, ref addition);
                }
                j++;
            }

            // Overwrites any existing file at the chosen path.
            System.IO.File.WriteAllLines(fileTXT, result);
            MessageBox.Show("Scrittura del file completata, ora puoi importare il file nel quadro T del DORI.", "Processo compeltato", MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (checkBox_open_end.Checked)
            {
                Process.Start("notepad.exe", fileTXT);
            }
        }

        private void button_ComprimiN_Click(object sender, EventArgs e)
        {
            if (lista_output.Nodes.Count == 0) return;
            lista_output.CollapseAll();
            // Scrolls back to the first root after the tree changes size.
            lista_output.Nodes[0].EnsureVisible();
        }

        private void button_EspandiN_Click(object sender, EventArgs e)
        {
            if (lista_output.Nodes.Count == 0) return;
            lista_output.ExpandAll();
            lista_output.Nodes[0].EnsureVisible();
        }

        private void button_CaricaDXFN_Click(object sender, EventArgs e)
        {
            // A cancelled dialog returns before output is cleared, so the data already loaded
            // stays.
            openFileDialog.Filter = "File DXF (*.dxf)|*.dxf";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                fileDXF = openFileDialog.FileName;
                // The indicator bar under the load button turns green once a file path is set.
                button_ledCarica.BackColor = Color.Green;
            }
            else return;

            output.Clear();
            countP = 1;
            Elaborazione(fileDXF, fileTXT);
        }

        private void button_Activate_Click(object sender, EventArgs e)
        {
            Activation attivazione = new Activation();
            attivazione.ShowDialog();
        }

        private void button_Info_Click(object sender, EventArgs e)
        {
            About informazioni = new About();
            informazioni.Show();
        }

        /// <summary>
        /// Copies the embedded PDF to "manuale.pdf" in the current working directory, replacing any
        /// existing copy, and opens it with the shell's default handler. If the file is still open
        /// elsewhere the write fails and the error message is shown.
        /// </summary>
        private void button_Manuale_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] resources = DORI_Converter.Properties.Resources.Manuale_DORI_Converter;
                MemoryStream stream = new MemoryStream(resources);
                FileStream fs = new FileStream("manuale.pdf", FileMode.Create);
                stream.WriteTo(fs);
                fs.Close();
                stream.Close();
                Process.Start("manuale.pdf");
            }
            catch(Exception)
            {
                MessageBox.Show("Errore nell'apertura del file. Verificare che il file non sia già aperto", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same steps as the manual button, with the embedded licence PDF and its own file name.
        /// </summary>
        private void button_Licenza_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] resources = DORI_Converter.Properties.Resources.Licenza_uso_DORI_Converter;
                MemoryStream stream = new MemoryStream(resources);
                FileStream fs = new FileStream("Licenza_uso_DORI_Converter.pdf", FileMode.Create);
                stream.WriteTo(fs);
                fs.Close();
                stream.Close();
                Process.Start("Licenza_uso_DORI_Converter.pdf");
            }
            catch (Exception)
            {
                MessageBox.Show("Errore nell'apertura del file. Verificare che il file non sia già aperto", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void button_OpenSID_Click(object sender, EventArgs e)
        {
            // Opens the web address with the shell's default handler.
            Process.Start("https://www.sid.mit.gov.it/login");
        }

        /// <summary>
        /// Left multi button: SP for OR, P for OE, and P2 for PD so ItemAssign can tell PD apart
        /// from OE.
        /// </summary>
        private void button_Multi1_Click(object sender, EventArgs e)
        {
            switch (checkSelection())
            {
                case "OR":
                    ItemAssign("SP");
                    break;
                case "OE":
                    ItemAssign("P");
                    break;
                case "PD":
                    ItemAssign("P2");
                    break;
                case "None":
                    break;
            }
        }

        /// <summary>
        /// Right multi button: ZD for OR, T for OE, and T2 for PD.
        /// </summary>
        private void button_Multi2_Click(object sender, EventArgs e)
        {
            switch (checkSelection())
            {
                case "OR":
                    ItemAssign("ZD");
                    break;
                case "OE":
                    ItemAssign("T");
                    break;
                case "PD":
                    ItemAssign("T2");
                    break;
                case "None":
                    break;
            }
        }

        /// <summary>
        /// Bulk assignment for every OR object; the completion check can only switch export on
        /// here, never off.
        /// </summary>
        private void button_AllSP_Click(object sender, EventArgs e)
        {
            Check_All("OR", "SP");
            lista_output.Focus();
            if (check_output_completed())
            {
                enable_Export(true);
            }
        }

        private void button_AllZD_Click(object sender, EventArgs e)
        {
            Check_All("OR", "ZD");
            lista_output.Focus();
            if (check_output_completed())
            {
                enable_Export(true);
            }
        }

        private void button_AllP_Click(object sender, EventArgs e)
        {
            // OE and PD share the P and T codes, so one click sets both kinds.
            Check_All("OE", "P");
            Check_All("PD", "P");
            lista_output.Focus();
            if (check_output_completed())
            {
                enable_Export(true);
            }
        }

        private void button_AllT_Click(object sender, EventArgs e)
        {
            Check_All("OE", "T");
            Check_All("PD", "T");
            lista_output.Focus();
            if (check_output_completed())
            {
                enable_Export(true);
            }
        }

        private void button17_Click(object sender, EventArgs e)
        {

        }

        private void button_Riduci_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void button_Changelog_Click(object sender, EventArgs e)
        {
            changelogToolStripMenuItem_Click(sender, e);
        }

        private void button_Setting_Click(object sender, EventArgs e)
        {
            Setting setting_form = new Setting();
            setting_form.ShowDialog();
        }

        private void aggiornaSchema_Click(object sender, EventArgs e)
        {
            // Passes the input drawing path, not a chosen output path, together with the point
            // list.
            SchemaRilievo.AggiungiSchema(fileDXF, output);
        }

        /// DRAG AND DROP

        private void button_CaricaDXFN_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect; other data keeps the default effect and cannot
            // be dropped on the button.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
                button_CaricaDXFN.Image = Resources.drop;
                button_CaricaDXFN.ForeColor = Color.Gray;
                button_CaricaDXFN.Text = "rilascia qui il file...";
            }
        }

        private void button_CaricaDXFN_DragDrop(object sender, DragEventArgs e)
        {
            // Each DXF in the drop is loaded in turn, replacing the one before, so the last valid
            // file is the one that stays. The loop stops at the first file that is not a DXF,
            // keeping whatever was loaded before it.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            foreach (string file in files)
            {
                if (Path.GetExtension(file).ToUpperInvariant() == ".DXF")
                {
                    fileDXF = file;
                    button_ledCarica.BackColor = Color.Green;
                    button_CaricaDXFN.Image = Resources.carica;
                    button_CaricaDXFN.ForeColor = Color.Black;
                    button_CaricaDXFN.Text = "carica DXF";
                    output.Clear();
                    // Same reset as the click loader, so numbering restarts for each dropped file.
                    countP = 1;
                    Elaborazione(fileDXF, fileTXT);
                }
                else {
                    break;
                }
            }
        }

        private void button_CaricaDXFN_DragLeave(object sender, EventArgs e)
        {
            // Restores the normal look when the drag leaves the button without a drop.
            button_CaricaDXFN.Image = Resources.carica;
            button_CaricaDXFN.ForeColor = Color.Black;
            button_CaricaDXFN.Text = "carica DXF";
        }


    }
}
