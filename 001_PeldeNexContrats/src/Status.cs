using System;
using System.Drawing;

namespace PeldeNex.Contrats
{
    /// <summary>
    /// The statuses (STATUS rows) of the open file.
    /// </summary>
    public class Status
    {
        /// <summary>
        /// Gives a file without any status the three statuses that ImportData also writes.
        /// </summary>
        public static void TestAndAddDefault()
        {
            if (Convert.ToInt32(ListForm.Scalar("SELECT COUNT(*) FROM [STATUS] WHERE [Id_File]=@p0", AppLib.AppData.Id_File)) > 0) return;
            Add("SIGNE", 2, "Contrats ayant été signés par les parties", Color.YellowGreen, Color.White);
            Add("PROJET", 1, "Contrats à l'état de projets", Color.Gold, Color.White);
            Add("ARCHIVE", 3, "Contrats résiliés et archivés", Color.LightSteelBlue, Color.White);
        }
        private static void Add(string _Title, int _Tag, string _Comment, Color _BackGroundColor, Color _TextColor)
        {
            ListForm.Execute("INSERT INTO [STATUS] ([Add_Date],[Mod_Date],[Id_File],[Tag],[Title],[Comment],[BackGroundColor],[TextColor]) VALUES (@p0,@p0,@p1,@p2,@p3,@p4,@p5,@p6)",
                DateTime.Now, AppLib.AppData.Id_File, _Tag, _Title, _Comment, GfxLib.Colors.ColorToARGBString(_BackGroundColor), GfxLib.Colors.ColorToARGBString(_TextColor));
        }
        /// <summary>
        /// First status of the open file, -1 when it has none.
        /// </summary>
        public static int GetFirstId()
        {
            object id = ListForm.Scalar("SELECT [Id] FROM [STATUS] WHERE [Id_File]=@p0 ORDER BY [Id] LIMIT 1", AppLib.AppData.Id_File);
            return id == null || id == DBNull.Value ? -1 : Convert.ToInt32(id);
        }
        /// <summary>
        /// Status of the open file with exactly this title, else the first status of the file.
        /// </summary>
        public static int GetIdFromTitle(string _Title)
        {
            object id = ListForm.Scalar("SELECT [Id] FROM [STATUS] WHERE [Id_File]=@p0 AND [Title]=@p1 ORDER BY [Id] LIMIT 1", AppLib.AppData.Id_File, _Title);
            return id == null || id == DBNull.Value ? GetFirstId() : Convert.ToInt32(id);
        }
        /// <summary>
        /// Reads back a colour stored by GfxLib.Colors.ColorToARGBString; _Default when empty.
        /// </summary>
        public static Color ToColor(object _Value, Color _Default)
        {
            string s = _Value == null ? "" : _Value.ToString().Trim();
            return s == "" ? _Default : GfxLib.Colors.ARGBStringToColor(s);
        }
    }
}
