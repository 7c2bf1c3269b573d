// Stand-in for NDde's DDE client and, behind it, for the CAD program (AutoCAD / AutoCAD LT) that
// Zallanex drives over DDE (Zallanex/src/Automation.cs). There is no CAD program here: this
// client carries out the command lines itself, on a drawing kept in a plain text file.
//
// Drawing file: env var CAD_DRAWING if set, else drawing.txt beside the exe (AppDomain base
// directory). It is read on Connect and rewritten after every TryExecute; a person (or a test) may
// read or edit it between conversations. Lines ('#' starts a comment):
//   click X,Y[,Z]    where the user clicks when a command waits for a point ("id");
//                    without it: X = 20 * number of blocks, Y = 0
//   pick N           the block the user picks when a command waits for objects ("_-attext o");
//                    without it (or if block N is gone): the block inserted last (highest N)
//                    (with env var CAD_USER_KEY=Escape the user cancels both picks instead)
//   var NAME VALUE   a system variable (clayer = current layer, lastpoint, attreq, filedia ...)
//   layer NAME on|off [frozen]
//   previous N,N     the previous selection set (what "_previous" selects)
//   block N ... end  one inserted block, in draw order (first = drawn first, at the bottom), with
//                    lines: name, file, layer, point X,Y,Z, scale X,Y,Z, rotation DEG and
//                    "attr TAG = VALUE" in the block's attribute order
// Every block has the attributes OZNACZENIE, PARAM1..PARAM7, OPIS, PRODUKT, REFERENCJA (the order
// in which put.scr answers them; szablon.txt names the same tags) and brings the layer "solid"
// (its filled areas) into the drawing. Blocks are not read from their files (placeholders).
//
// The command line works as AutoCAD's: a space, CR or LF ends a word (an empty word is Enter),
// only CR/LF ends an attribute value, "..." quotes a path, ESC (char 27) cancels the command.
// Input may be split over several TryExecute calls; script lines starting with ';' are comments.
// Commands: _script, -layer (new, make, set, on, off, freeze, thaw), -insert, -attext (objects,
// cdf), id, cutclip, draworder (front, back), and the system variables attreq, insunits, filedia,
// osnapcoord, cmdecho, clayer. Other words are ignored, as AutoCAD ignores an unknown command.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace NDde
{
    public class DdeException : Exception
    {
        public DdeException(string message) : base(message) { }
    }

    public class DdeContext
    {
        public Encoding Encoding { get; set; } = Encoding.Default;
    }
}

namespace NDde.Client
{
    public class DdeClient : IDisposable
    {
        public string Service { get; }
        public string Topic { get; }
        public DdeContext Context { get; } = new DdeContext();
        public bool IsConnected => session != null;
        Cad session;

        public DdeClient(string service, string topic) { Service = service; Topic = topic; }

        public void Connect()
        {
            // Only a service name starting with "AutoCAD" with the topic "System" connects here;
            // any other pair throws DdeException at once. NDde's client instead opens a DDE
            // conversation with whatever server answers that service and topic.
            if (!Service.StartsWith("AutoCAD", StringComparison.OrdinalIgnoreCase) || !string.Equals(Topic, "System", StringComparison.OrdinalIgnoreCase))
                throw new DdeException("The client failed to initiate a conversation (" + Service + "|" + Topic + ").");
            session = new Cad(this);
        }

        /// <summary>
        /// The timeout is ignored and nothing is sent to a DDE server: the text is run in this
        /// process by the Cad session, then the drawing file is rewritten. The result is 0 while
        /// connected and 1 after Connect was never called or the client was disconnected, whereas
        /// NDde hands the string to the server as an execute transaction and waits up to the
        /// timeout.
        /// </summary>
        public int TryExecute(string command, int timeout)
        {
            if (session == null) return 1;
            session.Feed(command);
            return 0;
        }

        public void Disconnect() { session = null; }
        public void Dispose() { session = null; }

        static string DrawingPath()
        {
            string env = Environment.GetEnvironmentVariable("CAD_DRAWING");
            return string.IsNullOrEmpty(env) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "drawing.txt") : env;
        }

        class Block
        {
            public int Id;
            public string Name = "", File = "", Layer = "0";
            public double[] Point = { 0, 0, 0 }, Scale = { 1, 1, 1 };
            public double Rotation;
            public List<KeyValuePair<string, string>> Attrs = new List<KeyValuePair<string, string>>();
            public string Attr(string tag) => Attrs.FirstOrDefault(a => string.Equals(a.Key, tag, StringComparison.OrdinalIgnoreCase)).Value;
        }

        class Layer { public string Name; public bool On = true, Frozen; }

        enum Prompt { Word, Text }

        static readonly string[] Tags = { "OZNACZENIE", "PARAM1", "PARAM2", "PARAM3", "PARAM4", "PARAM5", "PARAM6", "PARAM7", "OPIS", "PRODUKT", "REFERENCJA" };
        static readonly string[] Sysvars = { "attreq", "attdia", "insunits", "filedia", "osnapcoord", "cmdecho", "clayer" };
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        // The CAD program: the drawing and the command line.
        class Cad
        {
            readonly DdeClient client;
            readonly string path = DrawingPath();
            readonly List<Block> blocks = new List<Block>();
            readonly List<Layer> layers = new List<Layer>();
            readonly Dictionary<string, string> vars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            List<int> previous = new List<int>();
            string click, pick;
            readonly StringBuilder input = new StringBuilder();
            IEnumerator<Prompt> command;
            string answer;

            public Cad(DdeClient client)
            {
                this.client = client;
                layers.Add(new Layer { Name = "0" });
                vars["clayer"] = "0";
                vars["attreq"] = "1";
                vars["lastpoint"] = "0,0,0";
                vars["handseed"] = "1";
                if (System.IO.File.Exists(path)) Load();
            }

            public void Feed(string text)
            {
                input.Append(text);
                while (true)
                {
                    bool busy = command != null;
                    if (!ReadToken(busy && command.Current == Prompt.Text, out string token)) break;
                    if (token == null) { command = null; continue; }      // ESC cancels
                    if (busy) answer = token;
                    else if ((command = Start(token)) == null) continue;
                    // A file that cannot be read or written ends the command, as in AutoCAD.
                    try { if (!command.MoveNext()) command = null; }
                    catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) { command = null; }
                }
                Save();
            }

            // Takes one answer off the input; false when it is not complete yet, null for ESC.
            bool ReadToken(bool text, out string token)
            {
                token = null;
                string s = input.ToString();
                if (s.Length == 0) return false;
                int start = 0, end;
                if (!text && s[0] == '"')
                {
                    int close = s.IndexOf('"', 1);
                    if (close < 0 || close + 1 >= s.Length) return false;
                    start = close + 1;
                }
                end = s.IndexOfAny(text ? new[] { '\r', '\n', '\x1b' } : new[] { ' ', '\r', '\n', '\x1b' }, start);
                if (end < 0) return false;
                if (s[end] != '\x1b') token = start > 0 ? s.Substring(1, start - 2) : s.Substring(0, end);
                input.Remove(0, end + 1);
                return true;
            }

            IEnumerator<Prompt> Start(string word)
            {
                string name = word.TrimStart('_', '.', '-', '\'').ToLowerInvariant();
                if (Sysvars.Contains(name)) return Sysvar(name);
                switch (name)
                {
                    case "script": return Script();
                    case "layer": return LayerCmd();
                    case "insert": return Insert();
                    case "attext": return Attext();
                    case "id": return Id();
                    case "cutclip": return Cutclip();
                    case "draworder": return Draworder();
                }
                return null;
            }

            static string Option(string answer) => answer.TrimStart('_').ToLowerInvariant();

            IEnumerator<Prompt> Sysvar(string name)
            {
                yield return Prompt.Word;
                if (answer != "") vars[name] = answer;
            }

            // The user ends a pick with Escape instead when CAD_USER_KEY=Escape (the hook stand-in
            // reports that same key), which cancels the command.
            static bool UserCancels => string.Equals(Environment.GetEnvironmentVariable("CAD_USER_KEY"), "Escape", StringComparison.OrdinalIgnoreCase);

            /// <summary>
            /// AutoCAD's ID waits for the user to pick a point; here no prompt is yielded and the
            /// point is taken at once from the drawing file's click line. For example, with no
            /// click line and three blocks, LASTPOINT becomes "60,0,0".
            /// </summary>
            IEnumerator<Prompt> Id()
            {
                if (!UserCancels) vars["lastpoint"] = Fmt(ClickPoint());
                yield break;
            }

            IEnumerator<Prompt> Script()
            {
                yield return Prompt.Word;
                string file = FilePath(answer);
                if (!System.IO.File.Exists(file)) yield break;
                string text = System.IO.File.ReadAllText(file, client.Context.Encoding).Replace("\r\n", "\n");
                var lines = (text.EndsWith("\n") ? text.Substring(0, text.Length - 1) : text).Split('\n');
                input.Insert(0, string.Concat(lines.Where(l => !l.StartsWith(";")).Select(l => l + "\n")));
            }

            IEnumerator<Prompt> LayerCmd()
            {
                while (true)
                {
                    yield return Prompt.Word;
                    string opt = Option(answer);
                    if (opt == "") yield break;
                    if (!new[] { "n", "new", "m", "make", "s", "set", "on", "off", "f", "freeze", "t", "thaw" }.Contains(opt)) continue;
                    yield return Prompt.Word;
                    string names = answer;
                    switch (opt)
                    {
                        case "n": case "new":
                            foreach (string n in names.Split(',')) GetLayer(n, true);
                            break;
                        case "m": case "make":
                            vars["clayer"] = GetLayer(names, true).Name;
                            break;
                        case "s": case "set":
                            Layer l = GetLayer(names, false);
                            if (l != null && !l.Frozen) vars["clayer"] = l.Name;
                            break;
                        default:
                            foreach (Layer m in layers.Where(x => Matches(names, x.Name)))
                            {
                                if (opt == "on") m.On = true;
                                else if (opt == "off") m.On = false;
                                else if (opt[0] == 't') m.Frozen = false;
                                else if (!m.Name.Equals(vars["clayer"], StringComparison.OrdinalIgnoreCase)) m.Frozen = true;
                            }
                            break;
                    }
                }
            }

            /// <summary>
            /// AutoCAD keeps HANDSEED as a hexadecimal handle, but here it is read and written as a
            /// decimal number. For example, with handseed "1" and blocks 3 and 7 in the drawing,
            /// the new block gets 8 and handseed becomes "9".
            /// </summary>
            IEnumerator<Prompt> Insert()
            {
                // Block numbers are never reused (AutoCAD's HANDSEED: the next handle).
                int id = Math.Max((int)Number(vars["handseed"], 1), blocks.Count == 0 ? 1 : blocks.Max(x => x.Id) + 1);
                var b = new Block { Id = id, Layer = vars["clayer"] };
                yield return Prompt.Word;
                if (answer == "") yield break;
                b.File = FilePath(answer);
                b.Name = Path.GetFileNameWithoutExtension(b.File);
                yield return Prompt.Word;
                b.Point = ParsePoint(answer);
                yield return Prompt.Word;
                double sx = Number(answer, 1);
                yield return Prompt.Word;
                b.Scale = new[] { sx, Number(answer, sx), sx };
                yield return Prompt.Word;
                b.Rotation = Number(answer, 0);
                if (vars["attreq"] != "0")
                    foreach (string tag in Tags)
                    {
                        yield return Prompt.Text;
                        b.Attrs.Add(new KeyValuePair<string, string>(tag, answer));
                    }
                else
                    b.Attrs.AddRange(Tags.Select(t => new KeyValuePair<string, string>(t, "")));
                blocks.Add(b);
                vars["handseed"] = (id + 1).ToString();
                GetLayer("solid", true);
                vars["lastpoint"] = Fmt(b.Point);
            }

            IEnumerator<Prompt> Attext()
            {
                List<Block> chosen = null;
                string opt;
                while (true)
                {
                    yield return Prompt.Word;
                    opt = Option(answer);
                    if (opt != "o" && opt != "objects") break;
                    // The user picks a block in the drawing and ends the selection.
                    if (UserCancels) yield break;
                    Block p = Picked();
                    chosen = p == null ? new List<Block>() : new List<Block> { p };
                    previous = chosen.Select(x => x.Id).ToList();
                }
                if (opt != "" && opt != "c" && opt != "cdf") yield break;
                yield return Prompt.Word;
                string template = FilePath(answer);
                yield return Prompt.Word;
                string output = FilePath(answer);
                WriteCdf(template, output, chosen ?? blocks);
            }

            /// <summary>
            /// AutoCAD's CUTCLIP also puts the selected objects on the Windows clipboard; here they
            /// are only removed from the drawing, and the previous selection set is emptied.
            /// </summary>
            IEnumerator<Prompt> Cutclip()
            {
                var sel = new List<Block>();
                foreach (Prompt p in Select(sel)) yield return p;
                blocks.RemoveAll(sel.Contains);
                previous.Clear();
            }

            IEnumerator<Prompt> Draworder()
            {
                var sel = new List<Block>();
                foreach (Prompt p in Select(sel)) yield return p;
                if (sel.Count == 0) yield break;
                previous = sel.Select(x => x.Id).ToList();
                yield return Prompt.Word;
                string opt = Option(answer);
                bool front = opt == "f" || opt == "front";
                if (!front && opt != "" && opt != "b" && opt != "back") yield break;
                blocks.RemoveAll(sel.Contains);
                if (front) blocks.AddRange(sel);
                else blocks.InsertRange(0, sel);
            }

            // "Select objects:" answered from the command line, up to an empty answer.
            IEnumerable<Prompt> Select(List<Block> sel)
            {
                while (true)
                {
                    yield return Prompt.Word;
                    string opt = Option(answer);
                    IEnumerable<Block> add;
                    // The Last option takes the block with the highest number, whatever the state
                    // of its layer, whereas AutoCAD's Last takes the most recently created visible
                    // object.
                    if (opt == "") yield break;
                    else if (opt == "p" || opt == "previous") add = blocks.Where(b => previous.Contains(b.Id));
                    else if (opt == "l" || opt == "last") add = blocks.OrderBy(b => b.Id).Skip(blocks.Count - 1);
                    else if (opt == "all") add = blocks.Where(b => GetLayer(b.Layer, false)?.Frozen != true);
                    else continue;
                    sel.AddRange(add.Where(b => !sel.Contains(b)).ToList());
                }
            }

            // One CDF line per block that holds at least one of the template's attributes.
            void WriteCdf(string template, string output, List<Block> chosen)
            {
                var fields = new List<string[]>();
                foreach (string line in System.IO.File.ReadAllLines(template))
                {
                    string[] f = line.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (f.Length == 2 && Regex.IsMatch(f[1], "^[CN][0-9]{6}$", RegexOptions.IgnoreCase)) fields.Add(f);
                }
                var sb = new StringBuilder();
                foreach (Block b in chosen)
                {
                    if (!fields.Any(f => !f[0].StartsWith("BL:", StringComparison.OrdinalIgnoreCase) && b.Attr(f[0]) != null)) continue;
                    var values = new List<string>();
                    foreach (string[] f in fields)
                    {
                        bool character = char.ToUpperInvariant(f[1][0]) == 'C';
                        int width = int.Parse(f[1].Substring(1, 3)), decimals = int.Parse(f[1].Substring(4, 3));
                        object v = Field(b, f[0].ToUpperInvariant());
                        if (character)
                        {
                            string s = v is double d ? d.ToString(Inv) : (string)v ?? "";
                            values.Add("'" + (s.Length > width ? s.Substring(0, width) : s) + "'");
                        }
                        else values.Add((v is double d ? d : Number(v as string, 0)).ToString("F" + decimals, Inv));
                    }
                    sb.Append(string.Join(",", values)).Append("\r\n");
                }
                System.IO.File.WriteAllBytes(output, client.Context.Encoding.GetBytes(sb.ToString()));
            }

            object Field(Block b, string name)
            {
                switch (name)
                {
                    case "BL:NAME": return b.Name;
                    case "BL:LAYER": return b.Layer;
                    case "BL:HANDLE": return b.Id.ToString("X");
                    case "BL:LEVEL": case "BL:NUMBER": case "BL:ZEXTRUDE": return 1.0;
                    case "BL:XEXTRUDE": case "BL:YEXTRUDE": return 0.0;
                    case "BL:X": return b.Point[0];
                    case "BL:Y": return b.Point[1];
                    case "BL:Z": return b.Point[2];
                    case "BL:XSCALE": return b.Scale[0];
                    case "BL:YSCALE": return b.Scale[1];
                    case "BL:ZSCALE": return b.Scale[2];
                    case "BL:ORIENT": return b.Rotation;
                }
                return b.Attr(name);
            }

            Block Picked()
            {
                Block b = pick == null ? null : blocks.FirstOrDefault(x => x.Id.ToString() == pick.Trim());
                return b ?? blocks.OrderBy(x => x.Id).LastOrDefault();
            }

            double[] ClickPoint() => click != null ? ParsePoint(click) : new double[] { 20 * blocks.Count, 0, 0 };

            Layer GetLayer(string name, bool create)
            {
                name = name.Trim();
                Layer l = layers.FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                if (l == null && create && name != "") layers.Add(l = new Layer { Name = name });
                return l;
            }

            // Layer name patterns: comma lists with * and ?.
            static bool Matches(string patterns, string name) =>
                patterns.Split(',').Any(p => Regex.IsMatch(name, "^" + Regex.Escape(p.Trim()).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase));

            static string FilePath(string s) => Path.DirectorySeparatorChar == '/' ? s.Replace('\\', '/') : s;

            static double Number(string s, double dflt) =>
                double.TryParse(s, NumberStyles.Float, Inv, out double d) ? d : dflt;

            double[] ParsePoint(string s)
            {
                double[] last = Coords(vars["lastpoint"], new double[3]);
                if (!s.StartsWith("@")) return Coords(s, last);
                double[] rel = Coords(s.Substring(1), new double[3]);
                return new[] { last[0] + rel[0], last[1] + rel[1], last[2] + rel[2] };
            }

            static double[] Coords(string s, double[] dflt)
            {
                string[] p = s.Split(',');
                if (p.Length < 2) return dflt;
                return new[] { Number(p[0], 0), Number(p[1], 0), p.Length > 2 ? Number(p[2], 0) : 0 };
            }

            static string Fmt(double[] p) => string.Join(",", p.Select(x => x.ToString(Inv)));

            void Load()
            {
                Block b = null;
                layers.Clear();
                foreach (string raw in System.IO.File.ReadAllLines(path, Encoding.UTF8))
                {
                    string line = raw.Trim();
                    if (line == "" || line.StartsWith("#")) continue;
                    int sp = line.IndexOf(' ');
                    string key = (sp < 0 ? line : line.Substring(0, sp)).ToLowerInvariant(), rest = sp < 0 ? "" : line.Substring(sp + 1).Trim();
                    if (b != null)
                        switch (key)
                        {
                            case "end": blocks.Add(b); b = null; break;
                            case "name": b.Name = rest; break;
                            case "file": b.File = rest; break;
                            case "layer": b.Layer = rest; break;
                            case "point": b.Point = Coords(rest, new double[3]); break;
                            case "scale": b.Scale = Coords(rest, new double[] { 1, 1, 1 }); break;
                            case "rotation": b.Rotation = Number(rest, 0); break;
                            case "attr":
                                int eq = rest.IndexOf('=');
                                if (eq > 0) b.Attrs.Add(new KeyValuePair<string, string>(rest.Substring(0, eq).Trim(), rest.Substring(eq + 1).Trim()));
                                break;
                        }
                    else
                        switch (key)
                        {
                            case "block": b = new Block { Id = int.Parse(rest) }; break;
                            case "click": click = rest; break;
                            case "pick": pick = rest; break;
                            case "previous": previous = rest.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList(); break;
                            case "var":
                                string[] kv = rest.Split(new[] { ' ' }, 2);
                                vars[kv[0]] = kv.Length > 1 ? kv[1].Trim() : "";
                                break;
                            case "layer":
                                string[] w = rest.Split(' ');
                                layers.Add(new Layer { Name = w[0], On = !w.Contains("off"), Frozen = w.Contains("frozen") });
                                break;
                        }
                }
                if (b != null) blocks.Add(b);
                if (GetLayer("0", false) == null) layers.Insert(0, new Layer { Name = "0" });
            }

            void Save()
            {
                var sb = new StringBuilder();
                sb.Append("# Drawing of the CAD stand-in (stubs/NDde/DdeClient.cs; its header describes these lines).\n");
                sb.Append("# Rewritten after every command. Blocks are in draw order, the first one at the bottom.\n");
                if (click != null) sb.Append("click ").Append(click).Append('\n');
                if (pick != null && !blocks.Any(x => x.Id.ToString() == pick.Trim())) pick = null;
                if (pick != null) sb.Append("pick ").Append(pick).Append('\n');
                foreach (var v in vars) sb.Append("var ").Append(v.Key).Append(' ').Append(v.Value).Append('\n');
                foreach (Layer l in layers) sb.Append("layer ").Append(l.Name).Append(l.On ? " on" : " off").Append(l.Frozen ? " frozen" : "").Append('\n');
                previous.RemoveAll(id => !blocks.Any(x => x.Id == id));
                if (previous.Count > 0) sb.Append("previous ").Append(string.Join(",", previous)).Append('\n');
                foreach (Block b in blocks)
                {
                    sb.Append("\nblock ").Append(b.Id).Append('\n');
                    sb.Append("  name ").Append(b.Name).Append('\n');
                    sb.Append("  file ").Append(b.File).Append('\n');
                    sb.Append("  layer ").Append(b.Layer).Append('\n');
                    sb.Append("  point ").Append(Fmt(b.Point)).Append('\n');
                    sb.Append("  scale ").Append(Fmt(b.Scale)).Append('\n');
                    sb.Append("  rotation ").Append(b.Rotation.ToString(Inv)).Append('\n');
                    foreach (var a in b.Attrs) sb.Append("  attr ").Append(a.Key).Append(" = ").Append(a.Value).Append('\n');
                    sb.Append("end\n");
                }
                System.IO.File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
            }
        }
    }
}
