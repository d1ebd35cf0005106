// Stand-in for MS Project's interop library (namespace MSProject): the application, its open projects,
// the file commands and the cell-selection commands that read and set task and resource fields.
// View, table, timescale, option and page-setup commands only record their arguments.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace MSProject
{
    public class Cell
    {
        readonly _MSProject app;
        internal Cell(_MSProject a) { app = a; }
        /// <summary>The selected field of the selected task or resource row, as MS Project shows it.</summary>
        public string Text { get { return app.ReadCell(); } }
    }

    public class _MSProject
    {
        readonly List<Project> projects = new List<Project>();
        internal readonly List<KeyValuePair<string, object[]>> Recorded = new List<KeyValuePair<string, object[]>>();
        bool onResource;
        int row = 1;
        string field = "Name";

        public Project ActiveProject { get; private set; }
        public bool Visible { get; set; }
        public Cell ActiveCell { get { return new Cell(this); } }

        public PjDateOrder DateOrder
        {
            get
            {
                string p = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.ToLowerInvariant();
                return p.StartsWith("y") ? PjDateOrder.pjYearMonthDay : p.IndexOf('d') < p.IndexOf('m') ? PjDateOrder.pjDayMonthYear : PjDateOrder.pjMonthDayYear;
            }
        }

        public string DateSeparator { get { return CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator; } }

        void Record(string name, object[] args) { Recorded.Add(new KeyValuePair<string, object[]>(name, args)); }

        Project Active
        {
            get
            {
                if (ActiveProject == null) throw new InvalidOperationException("No project is open.");
                return ActiveProject;
            }
        }

        public void FileNew(params object[] args)
        {
            ActiveProject = new Project();
            projects.Add(ActiveProject);
        }

        /// <summary>
        /// Arguments after the name, such as read-only or format, are ignored here, and the file
        /// must be this stub's tab-separated text, whereas MS Project opens its own project files.
        /// </summary>
        public void FileOpen(object Name, params object[] args)
        {
            ActiveProject = Project.Load(Convert.ToString(Name));
            projects.Add(ActiveProject);
        }

        /// <summary>
        /// The format and the other arguments are ignored; the project is always written as
        /// tab-separated text.
        /// </summary>
        public void FileSaveAs(object Name, params object[] args)
        {
            Active.FullName = Convert.ToString(Name);
            Active.Save(Active.FullName);
        }

        /// <summary>
        /// Only pjSave saves; pjPromptSave or no argument closes without saving and without asking,
        /// unlike MS Project, which prompts for those.
        /// </summary>
        public void FileClose(object Save = null, object NoAuto = null)
        {
            Project p = Active;
            if (Save is PjSaveType && (PjSaveType)Save == PjSaveType.pjSave && p.FullName != "") p.Save(p.FullName);
            projects.Remove(p);
            ActiveProject = projects.LastOrDefault();
        }

        public void FileCloseAll(object Save = null)
        {
            while (ActiveProject != null) FileClose(Save);
        }

        /// <summary>
        /// Only the projects are closed, without a prompt unless pjSave is passed; MS Project
        /// itself would exit and, with pjPromptSave, ask before discarding changes.
        /// </summary>
        public void Quit(object SaveChanges = null)
        {
            FileCloseAll(SaveChanges);
        }

        public void CalculateAll()
        {
            foreach (Project p in projects) { p.Dirty = true; p.Calculate(); }
        }

        /// <summary>Arguments 9 and 10 are the project's start and finish dates; the start is kept.</summary>
        public void ProjectSummaryInfo(params object[] args)
        {
            Record("ProjectSummaryInfo", args);
            if (args.Length > 8 && args[8] is string) { Active.ProjectStart = Convert.ToDateTime(args[8]); Active.Dirty = true; }
        }

        public void OptionsGeneral(params object[] args) { Record("OptionsGeneral", args); }
        public void OptionsSchedule(params object[] args) { Record("OptionsSchedule", args); }
        public void OptionsView(params object[] args) { Record("OptionsView", args); }
        public void OptionsEdit(params object[] args) { Record("OptionsEdit", args); }
        public void TimescaleEdit(params object[] args) { Record("TimescaleEdit", args); }
        public void TimescaleNonWorking(params object[] args) { Record("TimescaleNonWorking", args); }
        public void ZoomTimescale(params object[] args) { Record("ZoomTimescale", args); }
        /// <summary>
        /// Calendar edits are only recorded, so working time stays the same every day, whereas MS
        /// Project changes the calendar's working days.
        /// </summary>
        public void BaseCalendarEditDays(params object[] args) { Record("BaseCalendarEditDays", args); }
        public void GanttBarStyleEdit(params object[] args) { Record("GanttBarStyleEdit", args); }
        public void FilePageSetupHeader(params object[] args) { Record("FilePageSetupHeader", args); }
        public void TableEdit(params object[] args) { Record("TableEdit", args); }
        public void TableApply(params object[] args) { Record("TableApply", args); }
        public void ViewApply(params object[] args) { Record("ViewApply", args); }
        /// <summary>
        /// Deleting a column and expanding the outline are only recorded here; MS Project changes
        /// the table and the outline display.
        /// </summary>
        public void ColumnDelete() { Record("ColumnDelete", new object[0]); }
        public void OutlineShowSubTasks() { Record("OutlineShowSubTasks", new object[0]); }

        static int Row(object r, object relative, int current)
        {
            int n = Convert.ToInt32(r);
            return relative is bool && (bool)relative ? current + n : n;
        }

        /// <summary>
        /// Width, Height, Extend and Add are ignored, so the selection is always one cell, whereas
        /// MS Project can select a block or extend the selection.
        /// </summary>
        public void SelectTaskField(object Row, object Column, object RowRelative = null, object Width = null, object Height = null, object Extend = null, object Add = null)
        {
            row = _MSProject.Row(Row, RowRelative, row); field = Convert.ToString(Column); onResource = false;
        }

        public void SelectTaskColumn(object Column = null, object Additional = null, object Extend = null, object Add = null)
        {
            Record("SelectTaskColumn", new[] { Column });
            row = 1; field = Column == null ? "Name" : Convert.ToString(Column); onResource = false;
        }

        public void SelectResourceField(object Row, object Column, object RowRelative = null, object Width = null, object Height = null, object Extend = null, object Add = null)
        {
            row = _MSProject.Row(Row, RowRelative, row); field = Convert.ToString(Column); onResource = true;
        }

        public void SelectResourceColumn(object Column = null, object Additional = null, object Extend = null, object Add = null)
        {
            Record("SelectResourceColumn", new[] { Column });
            row = 1; field = Column == null ? "Name" : Convert.ToString(Column); onResource = true;
        }

        public void SelectRow(object Row = null, object RowRelative = null, object Height = null, object Extend = null, object Add = null)
        {
            row = Row == null ? row : _MSProject.Row(Row, RowRelative, row);
        }

        /// <summary>Inserts a blank task above the selected row.</summary>
        public void RowInsert()
        {
            Active.Tasks.Add("", Math.Min(row, Active.Tasks.Count + 1));
        }

        public void OutlineIndent(object Levels = null) { SelectedTask.OutlineLevel += (short)(Levels == null ? 1 : Convert.ToInt16(Levels)); }
        public void OutlineOutdent(object Levels = null) { SelectedTask.OutlineLevel -= (short)(Levels == null ? 1 : Convert.ToInt16(Levels)); }

        Task SelectedTask { get { return TaskAt(row); } }

        /// <summary>The task in the given row; typing into a blank row below the last task creates tasks up to it.</summary>
        Task TaskAt(int r)
        {
            while (Active.Tasks.Count < r) Active.Tasks.Add("");
            return Active.Tasks[r];
        }

        /// <summary>
        /// Only the fields in this switch are accepted, and AllSelectedTasks, Create and
        /// ProjectName are ignored; MS Project can set any editable field.
        /// </summary>
        public void SetTaskField(object Field, object Value, object AllSelectedTasks = null, object Create = null, object TaskID = null, object ProjectName = null)
        {
            Task t = TaskAt(TaskID is int || TaskID is short ? Convert.ToInt32(TaskID) : row);
            string v = Convert.ToString(Value);
            switch (Convert.ToString(Field).ToLowerInvariant())
            {
                case "name": t.Name = v; break;
                case "duration": t.Duration = v; break;
                case "start": t.Start = Convert.ToDateTime(v); break;
                case "finish": t.Finish = Convert.ToDateTime(v); break;
                case "predecessors": t.Predecessors = v; break;
                case "resource names": t.ResourceNames = v; break;
                case "number1": t.Number1 = WorkTime.Num(v); break;
                case "number11": t.Number11 = WorkTime.Num(v); break;
                case "text1": t.Text1 = v; break;
                case "fixed cost": t.FixedCost = WorkTime.Num(v); break;
                case "wbs": t.WBS = v; break;
                case "outline level": t.OutlineLevel = Convert.ToInt16(v); break;
                default: throw new ArgumentException("The field " + Field + " cannot be set.");
            }
        }

        public void SetResourceField(object Field, object Value, object AllSelectedResources = null, object Create = null, object ResourceID = null, object ProjectName = null)
        {
            int r = ResourceID is int || ResourceID is short ? Convert.ToInt32(ResourceID) : row;
            while (Active.Resources.Count < r) Active.Resources.Add("");
            Resource res = Active.Resources[r];
            string v = Convert.ToString(Value);
            switch (Convert.ToString(Field).ToLowerInvariant())
            {
                case "name": res.Name = v; break;
                case "type": res.Type = v.ToLowerInvariant().StartsWith("m") ? PjResourceTypes.pjResourceTypeMaterial : PjResourceTypes.pjResourceTypeWork; break;
                case "standard rate": res.StandardRate = v; break;
                case "group": res.Group = v; break;
                case "material label": res.MaterialLabel = v; break;
                case "max units": res.MaxUnits = v; break;
                default: throw new ArgumentException("The field " + Field + " cannot be set.");
            }
        }

        static string DateText(object d) { return WorkTime.Date(d).ToShortDateString(); }

        internal string ReadCell()
        {
            Project p = Active;
            string f = field.Replace("&", "").ToLowerInvariant();
            if (onResource)
            {
                if (row < 1 || row > p.Resources.Count) return "";
                Resource r = p.Resources[row];
                List<Assignment> a = r.Assigned.ToList();
                switch (f)
                {
                    case "name": return r.Name;
                    case "type": return r.Type == PjResourceTypes.pjResourceTypeMaterial ? "Material" : "Work";
                    case "standard rate": return Convert.ToString(r.StandardRate);
                    case "group": return r.Group;
                    case "material label": return r.MaterialLabel;
                    case "max units": return Convert.ToString(r.MaxUnits);
                    case "start": return a.Count == 0 ? "NA" : DateText(a.Min(x => WorkTime.Date(x.Start)));
                    case "finish": return a.Count == 0 ? "NA" : DateText(a.Max(x => WorkTime.Date(x.Finish)));
                }
            }
            else
            {
                if (row < 1 || row > p.Tasks.Count) return "";
                Task t = p.Tasks[row];
                switch (f)
                {
                    case "name": return t.Name;
                    case "duration": return WorkTime.Days(Convert.ToDouble(t.Duration));
                    case "start": return DateText(t.Start);
                    case "finish": return DateText(t.Finish);
                    case "predecessors": return t.Predecessors;
                    case "resource names": return t.ResourceNames;
                    case "number1": return t.Number1.ToString();
                    case "number11": return t.Number11.ToString();
                    case "text1": return t.Text1;
                    case "fixed cost": return Convert.ToString(t.FixedCost);
                    case "wbs": return t.WBS;
                    case "outline level": return t.OutlineLevel.ToString();
                }
            }
            throw new ArgumentException("The field " + field + " is not in the table.");
        }
    }

    public class Application : _MSProject
    {
    }

    public class ApplicationClass : Application
    {
    }
}
