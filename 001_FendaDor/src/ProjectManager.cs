using System;
using System.Collections.Generic;
using System.Data;

namespace FendaDor
{
    /// <summary>
    /// Static access to the project list and the active project; every member reads or writes
    /// Configuration.Table, so all callers share that one table.
    /// </summary>
    public static class ProjectManager
    {
        public static string[] Projects
        {
            // Returns the sorted values of the rows "#<Configuration.sect>#Project<n>", or null
            // when the table cannot be imported or no such rows exist.
            get
            {
                System.Data.DataRow[] drr;
                if (Configuration.ImportTable())
                {
                    drr = Configuration.Table.Select(ProjectRows);
                    string[] strr = new string[drr.Length];
                    if (drr.Length > 0)
                    {
                        for (int i = 0; i < drr.Length; i++)
                        {
                            strr[i] = drr[i][Const.FieldValue].ToString();//wir initialisieren diesmal Projects
                        }
                        Array.Sort<string>(strr);
                        return strr;

                    }
                    else
                    {
                        // On an empty section two rows are added in memory but not flushed, and
                        // this call still returns null; the next read finds these rows.
                        Configuration.Table.Rows.Add(ProjectRow(0), "Project");
                        Configuration.Table.Rows.Add("SonstElemEigenschaftenAnzeigen", Configuration.sect);
                    }
                }
                return null;
            }
        }
        public static string ActiveProject
        {
            get
            {
                if (Configuration.ImportTable())
                {
                    // The active project is stored as one row "#MelnoTec#LastProject"; its value
                    // holds the name.
                    DataRow[] dtrr = Configuration.Table.Select(LastProjectRow);
                    if (dtrr.Length > 0)
                        return dtrr[0][Const.FieldValue].ToString();
                }
                return null;
            }
            set
            {
                // Only names already in Projects can become active; any other value is ignored
                // without an error.
                if ((Projects ?? new string[0]).Contains(value))
                {
                    DataRow[] dtrr = Configuration.Table.Select(LastProjectRow);//letztes bearbeitetes projekt
                    if (dtrr.Length > 0)
                        dtrr[0][Const.FieldValue] = value;
                    else
                        Configuration.Table.Rows.Add("#" + Configuration.sect + "#LastProject", value);
                    // Every successful set writes the whole table to file at once.
                    Configuration.FlushToFile();
                }
            }
        }
        /// <summary>
        /// add new Project to Configfile
        /// </summary>
        /// <param name="projName"></param>
        public static bool Add(string projName)
        {
            // Without project rows Projects is null, and strr starts empty; strr is the copy that
            // gets extended.
            string[] strr = Projects ?? new string[0];
            if (!strr.Contains(projName))
            {
                Array.Resize<string>(ref strr, strr.Length + 1);
                strr[strr.Length - 1] = projName;
                DataRow[] dtrr = Configuration.Table.Select(ProjectRows);
                // All project rows are removed and rewritten as Project0..ProjectN, so the stored
                // order matches the sorted array plus the new name at the end.
                for (int i = 0; i < dtrr.Length; i++)
                    dtrr[i].Delete();//zwecks rename einfach alles löschen

                for (int i = 0; i < strr.Length; i++)//anschliessend mit den kopien des arrays die Config wieder popeln
                {
                    string str = strr[i];
                    Configuration.Table.Rows.Add(ProjectRow(i), str);
                }

                // ActiveProject must still name the old project here: its rows are copied before
                // the active project is switched on the set below.
                string aktiv = ActiveProject;
                dtrr = Configuration.Table.Select().Where(r => aktiv != null && r[Const.FieldPath].ToString().StartsWith(aktiv + "#", StringComparison.Ordinal)).ToArray();
                string newstr;
                for (int i = 0; i < dtrr.Length; i++)
                {
                    DataRow dr = dtrr[i];

                    // Each copied row takes the old row's path, with the path segment swapped and
                    // the old project name in front replaced, and keeps the old value.
                    newstr = ((string)dr[Const.FieldPath]).Replace("\\Bauteile\\", "\\Gehäuse\\");
                    newstr = projName + newstr.Substring(aktiv.Length);
                    Configuration.Table.Rows.Add(newstr, dr[Const.FieldValue]);
                }
                // Setting ActiveProject flushes, and the explicit flush after it writes the same
                // state again.
                ActiveProject = projName;
                Configuration.FlushToFile();
                return true;
            }
            return false;
        }

        /// <summary>
        /// delete a Project from Configfile
        /// </summary>
        /// <param name="projName"></param>
        public static bool Delete(string projName)
        {
            // Same rewrite pattern as Add: remaining names are renumbered from Project0.
            string[] strr = Projects ?? new string[0];
            if (strr.Contains(projName))
            {
                List<string> res = new List<string>();
                for (int i = 0; i < strr.Length; i++)
                {
                    if (strr[i] != projName)
                        res.Add(strr[i]);
                }
                strr = res.ToArray();
                DataRow[] dtrr = Configuration.Table.Select(ProjectRows);
                for (int i = 0; i < dtrr.Length; i++)
                    dtrr[i].Delete();//zwecks rename einfach alles löschen

                for (int i = 0; i < strr.Length; i++)//anschliessend mit den kopien des arrays die Config wieder popeln
                {
                    string str = strr[i];
                    Configuration.Table.Rows.Add(ProjectRow(i), str);
                }
                // The removed project's own rows are handled by Configuration.FlushXmlToParentName before the table
                // is flushed.
                Configuration.FlushXmlToParentName(projName);
                Configuration.FlushToFile();
                // The first remaining name becomes active; when none remain, the active project
                // keeps the deleted name.
                if (strr.Length > 0)
                    ActiveProject = strr[0];
                return true;
            }


            return false;
        }

        // The project list and the last project are program-wide rows: their path has an empty
        // project part, "#MelnoTec#Project0" like the rows ReadLine reads for "<project>#...".
        static string ProjectRow(int i) => $"#{Configuration.sect}#Project{i}";
        static string ProjectRows => Const.FieldPath + " LIKE '#" + Configuration.sect + "#Project*'";
        static string LastProjectRow => Const.FieldPath + " = '#" + Configuration.sect + "#LastProject'";

    }

}
