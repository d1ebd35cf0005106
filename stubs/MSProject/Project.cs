// Stand-in for MS Project's interop library (namespace MSProject): a project of tasks, resources and
// assignments, scheduled from durations, constraints, links and outline levels; saved as tab-separated text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace MSProject
{
    /// <summary>Working time: every day works 08:00-16:00 (480 minutes); positions are minutes since 1 Jan 1900.</summary>
    internal static class WorkTime
    {
        /// <summary>
        /// Weekends and breaks are not skipped, unlike MS Project's standard calendar, which works
        /// Monday to Friday with a midday break.
        /// </summary>
        public const double Day = 480;
        static readonly DateTime Origin = new DateTime(1900, 1, 1);

        public static double ToWork(DateTime t)
        {
            double days = Math.Floor((t.Date - Origin).TotalDays);
            return days * Day + Math.Min(Day, Math.Max(0, t.TimeOfDay.TotalMinutes - 480));
        }

        public static DateTime FromWork(double w, bool finish)
        {
            double day = Math.Floor(w / Day), rem = w - day * Day;
            if (finish && rem == 0) { day -= 1; rem = Day; }
            return Origin.AddDays(day).AddMinutes(480 + Math.Round(rem));
        }

        /// <summary>"5", "5d", "2.5 days", "3w", "4h", "30m", "1mo", "5d?": default unit days; answers minutes.</summary>
        public static double ParseDuration(object v)
        {
            if (v == null) return 0;
            if (!(v is string)) return Convert.ToDouble(v);
            Match m = Regex.Match(((string)v).Replace("?", "").Trim().ToLowerInvariant(), @"^([+-]?\s*[\d.,]+)\s*([a-z]*)$");
            if (!m.Success) throw new ArgumentException("Invalid duration: " + v);
            double n = Num(m.Groups[1].Value.Replace(" ", ""));
            string u = m.Groups[2].Value;
            if (u.StartsWith("mo")) return n * Day * 20;
            if (u.StartsWith("mi") || u == "m") return n;
            if (u.StartsWith("h")) return n * 60;
            if (u.StartsWith("w")) return n * Day * 5;
            return n * Day;
        }

        public static double Num(string s)
        {
            double d;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d)) return d;
            return double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public static string Days(double minutes)
        {
            return (minutes / Day).ToString("0.##") + "d";
        }

        public static DateTime Date(object v)
        {
            return v is DateTime ? (DateTime)v : Convert.ToDateTime(v);
        }
    }

    public class Project
    {
        internal string FullName = "";
        internal DateTime ProjectStart = DateTime.Today;
        internal bool Dirty = true;
        public Tasks Tasks { get; private set; }
        public Resources Resources { get; private set; }

        public Project()
        {
            Tasks = new Tasks(this);
            Resources = new Resources(this);
        }

        public object Start { get { return ProjectStart.Date.AddHours(8); } }

        public object Finish
        {
            get
            {
                Calculate();
                return Tasks.List.Count == 0 ? (DateTime)Start : Tasks.List.Max(t => WorkTime.Date(t.Finish));
            }
        }

        /// <summary>Schedules the tasks: leaves from project start, constraints, links and their summary's bounds; summaries from their subtasks.</summary>
        internal void Calculate()
        {
            if (!Dirty) return;
            Dirty = false;
            List<Task> ts = Tasks.List;
            double p0 = WorkTime.ToWork(ProjectStart.Date.AddHours(8));
            // A circular chain of links is not refused when it is set, as MS Project refuses it;
            // here scheduling just stops after 50 passes with whatever dates it has reached.
            for (int pass = 0; pass < 50; pass++)
            {
                bool changed = false;
                for (int i = 0; i < ts.Count; i++)
                {
                    Task t = ts[i];
                    double floor = p0, ffloor = double.MinValue;
                    Task parent = t.Parent;
                    if (parent != null) floor = Math.Max(floor, parent.Floor);
                    if (t.ConstraintDate.HasValue)
                    {
                        DateTime c = t.ConstraintDate.Value;
                        if (t.ConstraintIsFinish) ffloor = WorkTime.ToWork(c.TimeOfDay == TimeSpan.Zero ? c.AddHours(16) : c);
                        else floor = Math.Max(floor, WorkTime.ToWork(c.TimeOfDay == TimeSpan.Zero ? c.AddHours(8) : c));
                    }
                    foreach (Link l in t.Links)
                    {
                        if (l.Type == "FS") floor = Math.Max(floor, l.Pred.FinishW + l.Lag);
                        else if (l.Type == "SS") floor = Math.Max(floor, l.Pred.StartW + l.Lag);
                        else if (l.Type == "FF") ffloor = Math.Max(ffloor, l.Pred.FinishW + l.Lag);
                        else ffloor = Math.Max(ffloor, l.Pred.StartW + l.Lag);
                    }
                    t.Floor = Math.Max(floor, ffloor == double.MinValue ? floor : ffloor - t.DurationMin);
                    if (!t.IsSummary)
                    {
                        double s = t.Floor, f = s + t.DurationMin;
                        if (s != t.StartW || f != t.FinishW) changed = true;
                        t.StartW = s; t.FinishW = f;
                    }
                }
                for (int i = ts.Count - 1; i >= 0; i--)
                {
                    Task t = ts[i];
                    if (!t.IsSummary) continue;
                    List<Task> sub = t.Descendants();
                    double s = sub.Min(x => x.StartW), f = sub.Max(x => x.FinishW);
                    if (s != t.StartW || f != t.FinishW) changed = true;
                    t.StartW = s; t.FinishW = f;
                }
                if (!changed && pass > 0) break;
            }
        }

        static string Esc(object v)
        {
            string s = Convert.ToString(v, CultureInfo.InvariantCulture) ?? "";
            return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "").Replace("\n", "\\n");
        }

        static string Unesc(string s)
        {
            return Regex.Replace(s, @"\\(.)", m => m.Groups[1].Value == "t" ? "\t" : m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value);
        }

        const string DateFmt = "yyyy-MM-ddTHH:mm:ss";

        /// <summary>Writes the project as tab-separated lines: a PROJECT line, RESOURCE lines, TASK lines.</summary>
        internal void Save(string path)
        {
            Calculate();
            CultureInfo inv = CultureInfo.InvariantCulture;
            using (StreamWriter w = new StreamWriter(path))
            {
                w.WriteLine("PROJECT\t" + ProjectStart.ToString(DateFmt, inv));
                foreach (Resource r in Resources.List)
                    w.WriteLine(string.Join("\t", new[] { "RESOURCE", Esc(r.Name), ((int)r.Type).ToString(), Esc(r.StandardRate),
                        Esc(r.MaterialLabel), Esc(r.MaxUnits), Esc(r.Group) }));
                foreach (Task t in Tasks.List)
                    w.WriteLine(string.Join("\t", new[] { "TASK", Esc(t.Name), t.DurationMin.ToString(inv), t.OutlineLevel.ToString(),
                        t.ConstraintDate.HasValue ? t.ConstraintDate.Value.ToString(DateFmt, inv) : "", t.ConstraintIsFinish ? "F" : "S",
                        Esc(t.Predecessors), Esc(t.WBS), t.Number1.ToString("R", inv), t.Number11.ToString("R", inv),
                        Esc(t.FixedCost), Esc(t.Text1), Esc(string.Join(",", t.Assignments.List.Select(a => a.ResourceName + "[" + a.Units.ToString("R", inv) + "]")))}));
            }
        }

        internal static Project Load(string path)
        {
            Project p = new Project();
            p.FullName = path;
            CultureInfo inv = CultureInfo.InvariantCulture;
            List<string[]> taskRows = new List<string[]>();
            foreach (string line in File.ReadAllLines(path))
            {
                string[] f = line.Split('\t').Select(Unesc).ToArray();
                if (f[0] == "PROJECT") p.ProjectStart = DateTime.ParseExact(f[1], DateFmt, inv);
                else if (f[0] == "RESOURCE")
                {
                    Resource r = p.Resources.Add(f[1]);
                    r.Type = (PjResourceTypes)int.Parse(f[2]);
                    r.StandardRate = f[3]; r.MaterialLabel = f[4]; r.MaxUnits = f[5]; r.Group = f[6];
                }
                else if (f[0] == "TASK")
                {
                    Task t = p.Tasks.Add(f[1]);
                    t.DurationMin = double.Parse(f[2], inv);
                    t.OutlineLevel = short.Parse(f[3]);
                    if (f[4] != "") t.ConstraintDate = DateTime.ParseExact(f[4], DateFmt, inv);
                    t.ConstraintIsFinish = f[5] == "F";
                    t.WBS = f[7]; t.Number1 = double.Parse(f[8], inv); t.Number11 = double.Parse(f[9], inv);
                    t.FixedCost = f[10] == "" ? 0 : double.Parse(f[10], inv); t.Text1 = f[11];
                    taskRows.Add(f);
                }
            }
            for (int i = 0; i < taskRows.Count; i++)
            {
                p.Tasks.List[i].Predecessors = taskRows[i][6];
                p.Tasks.List[i].SetResourceNames(taskRows[i][12], inv);
            }
            p.Dirty = true;
            return p;
        }
    }

    internal class Link
    {
        public Task Pred;
        public string Type;
        public double Lag;
    }

    public class Tasks : IEnumerable
    {
        internal readonly List<Task> List = new List<Task>();
        readonly Project project;
        internal Tasks(Project p) { project = p; }

        public int Count { get { return List.Count; } }

        public Task this[int index] { get { return List[index - 1]; } }

        /// <summary>Adds a task at the end, or before the task at position Before (1-based).</summary>
        public Task Add(object Name = null, object Before = null)
        {
            Task t = new Task(project) { Name = Convert.ToString(Name) ?? "" };
            // Before given as any type other than int, or past the last task, appends the task,
            // whereas MS Project accepts any numeric position.
            if (Before is int && (int)Before <= List.Count) List.Insert((int)Before - 1, t); else List.Add(t);
            project.Dirty = true;
            return t;
        }

        public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
    }

    public class Resources : IEnumerable
    {
        internal readonly List<Resource> List = new List<Resource>();
        readonly Project project;
        internal Resources(Project p) { project = p; }

        public int Count { get { return List.Count; } }

        public Resource this[int index] { get { return List[index - 1]; } }

        /// <summary>
        /// Before is ignored and the resource is always appended, while MS Project inserts it
        /// before the given position.
        /// </summary>
        public Resource Add(object Name = null, object Before = null)
        {
            Resource r = new Resource(project) { Name = Convert.ToString(Name) ?? "" };
            List.Add(r);
            return r;
        }

        internal Resource Find(string name)
        {
            return List.FirstOrDefault(r => string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
    }

    public class Assignments : IEnumerable
    {
        internal readonly List<Assignment> List = new List<Assignment>();
        public int Count { get { return List.Count; } }
        public Assignment this[int index] { get { return List[index - 1]; } }
        public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
    }

    public class Task
    {
        readonly Project project;
        internal double DurationMin = 480, StartW, FinishW, Floor;
        internal DateTime? ConstraintDate;
        internal bool ConstraintIsFinish;
        internal readonly List<Link> Links = new List<Link>();
        short outlineLevel = 1;
        double number1, number11;
        object fixedCost = 0.0;

        internal Task(Project p) { project = p; Assignments = new Assignments(); WBS = ""; Text1 = ""; }

        public string Name { get; set; }
        public string WBS { get; set; }
        public string Text1 { get; set; }
        public Assignments Assignments { get; private set; }
        public int ID { get { return project.Tasks.List.IndexOf(this) + 1; } }
        public double Number1 { get { return number1; } set { number1 = value; } }
        public double Number11 { get { return number11; } set { number11 = value; } }
        public object FixedCost { get { return fixedCost; } set { fixedCost = Convert.ToDouble(value); project.Dirty = true; } }
        public short OutlineLevel { get { return outlineLevel; } set { outlineLevel = Math.Max((short)1, value); project.Dirty = true; } }

        /// <summary>Minutes of working time; a string is read as a duration text ("5", "5d", "2w").</summary>
        public object Duration
        {
            get { project.Calculate(); return IsSummary ? FinishW - StartW : DurationMin; }
            set { DurationMin = WorkTime.ParseDuration(value); project.Dirty = true; }
        }

        /// <summary>Setting Start gives the task a start-no-earlier-than constraint, setting Finish a finish-no-earlier-than one.</summary>
        public object Start
        {
            get { project.Calculate(); return WorkTime.FromWork(StartW, false); }
            set { ConstraintDate = WorkTime.Date(value); ConstraintIsFinish = false; project.Dirty = true; }
        }

        public object Finish
        {
            get { project.Calculate(); return FinishW == StartW ? WorkTime.FromWork(StartW, false) : WorkTime.FromWork(FinishW, true); }
            set { ConstraintDate = WorkTime.Date(value); ConstraintIsFinish = true; project.Dirty = true; }
        }

        public object Summary { get { return IsSummary; } }

        internal bool IsSummary
        {
            get
            {
                int i = ID;
                return i < project.Tasks.List.Count && project.Tasks.List[i].outlineLevel > outlineLevel;
            }
        }

        internal Task Parent
        {
            get
            {
                for (int i = ID - 2; i >= 0; i--)
                    if (project.Tasks.List[i].outlineLevel < outlineLevel) return project.Tasks.List[i];
                return null;
            }
        }

        internal List<Task> Descendants()
        {
            List<Task> d = new List<Task>();
            for (int i = ID; i < project.Tasks.List.Count && project.Tasks.List[i].outlineLevel > outlineLevel; i++)
                d.Add(project.Tasks.List[i]);
            return d;
        }

        /// <summary>Link text such as "3", "12FF", "1SS+15d", separated by commas.</summary>
        public string Predecessors
        {
            get
            {
                // Lag is always written in days, so a lag set as "4h" reads back as "0.5d"; MS
                // Project keeps the unit the lag was entered in.
                return string.Join(",", Links.Select(l => l.Pred.ID + (l.Type == "FS" && l.Lag == 0 ? "" : l.Type)
                    + (l.Lag == 0 ? "" : (l.Lag > 0 ? "+" : "") + WorkTime.Days(l.Lag))));
            }
            set
            {
                List<Link> links = new List<Link>();
                foreach (string item in (value ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Lags given as a percentage, such as "2FS+50%", fail in ParseDuration with an
                    // ArgumentException, though MS Project accepts them.
                    Match m = Regex.Match(item.Trim(), @"^(\d+)\s*(FS|SS|FF|SF)?\s*(.*)$", RegexOptions.IgnoreCase);
                    int id = m.Success ? int.Parse(m.Groups[1].Value) : 0;
                    if (id < 1 || id > project.Tasks.Count || id == ID) throw new ArgumentException("Invalid predecessor: " + item);
                    links.Add(new Link
                    {
                        Pred = project.Tasks[id],
                        Type = m.Groups[2].Success ? m.Groups[2].Value.ToUpperInvariant() : "FS",
                        Lag = m.Groups[3].Value.Trim() == "" ? 0 : WorkTime.ParseDuration(m.Groups[3].Value.Trim())
                    });
                }
                Links.Clear();
                Links.AddRange(links);
                project.Dirty = true;
            }
        }

        /// <summary>"Res1[2],Res2" : one assignment per name, the bracket giving its units (missing: 1); unknown names become work resources.</summary>
        public string ResourceNames
        {
            // Units are written as a plain number such as "[2]", whereas MS Project by default
            // shows them as a percentage such as "[200%]".
            get { return string.Join(",", Assignments.List.Select(a => a.Units == 1 ? a.ResourceName : a.ResourceName + "[" + a.Units + "]")); }
            set { SetResourceNames(value, CultureInfo.CurrentCulture); }
        }

        internal void SetResourceNames(string value, IFormatProvider fp)
        {
            Assignments.List.Clear();
            foreach (string item in (value ?? "").Split(','))
            {
                string s = item.Trim(), name = s;
                double units = 1;
                int b = s.LastIndexOf('[');
                if (b > 0 && s.EndsWith("]"))
                {
                    name = s.Substring(0, b).Trim();
                    string u = s.Substring(b + 1, s.Length - b - 2).Trim();
                    units = u.EndsWith("%") ? double.Parse(u.TrimEnd('%'), fp) / 100 : double.Parse(u, fp);
                }
                if (name == "") continue;
                Resource r = project.Resources.Find(name) ?? project.Resources.Add(name);
                Assignments.List.Add(new Assignment(this, r, units));
            }
            project.Dirty = true;
        }

        public void OutlineIndent() { OutlineLevel++; }
        public void OutlineOutdent() { OutlineLevel--; }

        /// <summary>Cost of the task's own assignments and fixed cost falling in [a, b), spread evenly over its working time.</summary>
        internal double OwnCost(double a, double b)
        {
            double total = Assignments.List.Sum(x => x.Cost) + Convert.ToDouble(fixedCost);
            return total * Share(StartW, FinishW, a, b);
        }

        internal static double Share(double s, double f, double a, double b)
        {
            if (f <= s) return s >= a && s < b ? 1 : 0;
            return Math.Max(0, Math.Min(f, b) - Math.Max(s, a)) / (f - s);
        }

        public TimeScaleValues TimeScaleData(object StartDate, object EndDate, PjTaskTimescaledData Type = PjTaskTimescaledData.pjTaskTimescaledWork,
            PjTimescaleUnit TimeScaleUnit = PjTimescaleUnit.pjTimescaleWeeks, int Count = 1)
        {
            project.Calculate();
            List<Task> all = Descendants();
            all.Add(this);
            return new TimeScaleValues(StartDate, EndDate, TimeScaleUnit, Count, (a, b) =>
            {
                if (Type == PjTaskTimescaledData.pjTaskTimescaledWork)
                    return all.SelectMany(t => t.Assignments.List).Where(x => x.Resource.Type == PjResourceTypes.pjResourceTypeWork).Sum(x => x.WorkIn(a, b));
                if (Type == PjTaskTimescaledData.pjTaskTimescaledCumulativeCost)
                    return all.Sum(t => t.OwnCost(double.MinValue, b));
                return all.Sum(t => t.OwnCost(a, b));
            }, Type != PjTaskTimescaledData.pjTaskTimescaledCumulativeCost ? (Func<double, double, bool>)((a, b) => all.Any(t => Share(t.StartW, t.FinishW, a, b) > 0)) : null);
        }
    }

    public class Resource
    {
        readonly Project project;
        internal Resource(Project p) { project = p; Type = PjResourceTypes.pjResourceTypeWork; StandardRate = 0; MaxUnits = 1; MaterialLabel = ""; Group = ""; }

        public string Name { get; set; }
        public PjResourceTypes Type { get; set; }
        /// <summary>Per hour for a work resource, per unit for a material.</summary>
        public object StandardRate { get; set; }
        public string MaterialLabel { get; set; }
        public object MaxUnits { get; set; }
        /// <summary>
        /// Group is internal here, while MS Project's Resource exposes it as a public property.
        /// </summary>
        internal string Group { get; set; }
        public int ID { get { return project.Resources.List.IndexOf(this) + 1; } }

        internal IEnumerable<Assignment> Assigned
        {
            get { return project.Tasks.List.SelectMany(t => t.Assignments.List).Where(a => a.Resource == this); }
        }

        internal double Rate
        {
            get
            {
                string s = Convert.ToString(StandardRate).Split('/')[0].Trim();
                return s == "" ? 0 : WorkTime.Num(s);
            }
        }

        /// <summary>Peak units: the most units of this resource's assignments at work at one time within each period.</summary>
        public TimeScaleValues TimeScaleData(object StartDate, object EndDate, PjResourceTimescaledData Type = PjResourceTimescaledData.pjResourceTimescaledWork,
            PjTimescaleUnit TimeScaleUnit = PjTimescaleUnit.pjTimescaleWeeks, int Count = 1)
        {
            project.Calculate();
            List<Assignment> asg = Assigned.ToList();
            return new TimeScaleValues(StartDate, EndDate, TimeScaleUnit, Count, (a, b) =>
            {
                if (Type == PjResourceTimescaledData.pjResourceTimescaledWork) return asg.Sum(x => x.WorkIn(a, b));
                double peak = 0;
                foreach (double p in asg.Select(x => Math.Max(a, x.Task.StartW)).Where(p => p < b))
                    peak = Math.Max(peak, asg.Where(x => x.Task.StartW <= p && (p < x.Task.FinishW || x.Task.FinishW == x.Task.StartW && p == x.Task.StartW)).Sum(x => x.Units));
                return peak;
            }, (a, b) => asg.Any(x => Task.Share(x.Task.StartW, x.Task.FinishW, a, b) > 0));
        }
    }

    public class Assignment
    {
        internal readonly Task Task;
        internal readonly Resource Resource;
        internal readonly double Units;

        internal Assignment(Task t, Resource r, double units) { Task = t; Resource = r; Units = units; }

        public object Start { get { return Task.Start; } }
        public object Finish { get { return Task.Finish; } }
        public string ResourceName { get { return Resource.Name; } }

        /// <summary>Minutes for a work resource (units x duration), the quantity for a material.</summary>
        public object Work
        {
            get
            {
                Convert.ToDouble(Task.Duration);
                return Resource.Type == PjResourceTypes.pjResourceTypeMaterial ? Units : Units * (Task.FinishW - Task.StartW);
            }
        }

        /// <summary>No baseline is ever saved here, so the variance is the whole work.</summary>
        public object WorkVariance { get { return Work; } }

        internal double Cost
        {
            get
            {
                double w = Convert.ToDouble(Work);
                return Resource.Type == PjResourceTypes.pjResourceTypeMaterial ? w * Resource.Rate : w / 60 * Resource.Rate;
            }
        }

        internal double WorkIn(double a, double b)
        {
            return Convert.ToDouble(Work) * Task.Share(Task.StartW, Task.FinishW, a, b);
        }

        /// <summary>Work as planned; actual work stays empty since no progress is ever recorded here.</summary>
        public TimeScaleValues TimeScaleData(object StartDate, object EndDate, PjAssignmentTimescaledData Type = PjAssignmentTimescaledData.pjAssignmentTimescaledWork,
            PjTimescaleUnit TimeScaleUnit = PjTimescaleUnit.pjTimescaleWeeks, int Count = 1)
        {
            Convert.ToDouble(Task.Duration);
            return new TimeScaleValues(StartDate, EndDate, TimeScaleUnit, Count, (a, b) => WorkIn(a, b),
                (a, b) => Type == PjAssignmentTimescaledData.pjAssignmentTimescaledWork && Task.Share(Task.StartW, Task.FinishW, a, b) > 0);
        }
    }
}
