using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Abjad4.Update;

namespace Abjad4
{
    /// <summary>
    /// The program's update: asks the update service which files it holds, keeps those newer than
    /// the program's own as the pending update, and applies the fetched ones.
    /// </summary>
    public static class UpdateApp
    {
        /// <summary>
        /// A file the service holds: its path under the program's folder, its last write time
        /// (UTC) and where to fetch it.
        /// </summary>
        public class UpdateFile
        {
            public string Name;
            public DateTime Modified;
            public string Url;
        }

        /// <summary>
        /// Set by CheckUpdate when the service holds a file newer than the program's.
        /// </summary>
        public static bool UpdateExist { get; private set; }
        /// <summary>
        /// While set, frmUpdate fetches nothing; it is cleared once the user asks for the update.
        /// </summary>
        public static bool DontDownload { get; set; } = true;
        /// <summary>
        /// The files of the pending update, found by CheckUpdate.
        /// </summary>
        public static List<UpdateFile> Files { get; private set; } = new List<UpdateFile>();

        /// <summary>
        /// The program's folder, whose files the update replaces.
        /// </summary>
        public static string ProgramFolder
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// The folder fetched files wait in until ProcessPendingUpdate applies them.
        /// </summary>
        public static string PendingFolder
        {
            get { return Path.Combine(ProgramFolder, "Update"); }
        }

        /// <summary>
        /// Lists the service's files (one "name TAB modified TAB url" line each) and keeps those
        /// that the program lacks or holds older.
        /// </summary>
        public static void CheckUpdate()
        {
            Files = new List<UpdateFile>();
            try
            {
                UpdateSoapClient client = new UpdateSoapClient();
                string list = client.CheckFiles();
                client.Close();
                foreach (string line in (list ?? "").Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] parts = line.Trim('\r').Split('\t');
                    UpdateFile file = new UpdateFile { Name = parts[0], Modified = DateTime.Parse(parts[1], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind).ToUniversalTime(), Url = parts[2] };
                    if (IsNewer(file, Path.Combine(ProgramFolder, file.Name)))
                        Files.Add(file);
                }
            }
            catch (Exception)
            {
                Files.Clear();
            }
            UpdateExist = Files.Count > 0;
        }

        /// <summary>
        /// A service file is newer when the program has no such file or its own was written
        /// earlier. The times are compared to the microsecond, the finest that Mono keeps when it
        /// dates a fetched file, so an applied file is not offered again.
        /// </summary>
        public static bool IsNewer(UpdateFile file, string localPath)
        {
            return !File.Exists(localPath) || File.GetLastWriteTimeUtc(localPath).Ticks / 10 < file.Modified.Ticks / 10;
        }

        /// <summary>
        /// Fetches one file of the pending update into the pending folder, dated as the service's.
        /// </summary>
        public static void Download(UpdateFile file)
        {
            string target = Path.Combine(PendingFolder, file.Name);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            using (System.Net.WebClient web = new System.Net.WebClient())
            {
                web.DownloadFile(file.Url, target + ".part");
            }
            if (File.Exists(target))
                File.Delete(target);
            File.Move(target + ".part", target);
            File.SetLastWriteTimeUtc(target, file.Modified);
        }

        /// <summary>
        /// Moves every fetched file into the program's folder, where it leaves the pending update.
        /// A file in use is set aside as ".old" first, so a running program can be replaced.
        /// </summary>
        public static void ProcessPendingUpdate()
        {
            if (!Directory.Exists(PendingFolder))
                return;
            foreach (string pending in Directory.GetFiles(PendingFolder, "*", SearchOption.AllDirectories))
            {
                if (pending.EndsWith(".part"))
                    continue;
                string target = Path.Combine(ProgramFolder, pending.Substring(PendingFolder.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                if (File.Exists(target))
                {
                    if (File.Exists(target + ".old"))
                        File.Delete(target + ".old");
                    File.Move(target, target + ".old");
                }
                File.Move(pending, target);
                Files.RemoveAll(f => Path.GetFullPath(Path.Combine(ProgramFolder, f.Name)) == Path.GetFullPath(target));
            }
            UpdateExist = Files.Count > 0;
        }
    }
}
