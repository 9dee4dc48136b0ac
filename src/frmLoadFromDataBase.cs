using System;
using System.IO;
using System.Windows.Forms;

namespace PureFocus850
{
    /// <summary>
    /// Picks a parameter set from the library for each objective. Only the objectives whose
    /// choice changed are flagged, so LoadFromParameters loads just those.
    /// </summary>
    public partial class frmLoadFromDataBase : Form
    {
        private Globals _GB;
        private ComboBox[] objs;

        public frmLoadFromDataBase(Globals GB)
        {
            InitializeComponent();
            _GB = GB;
            objs = new ComboBox[] { null, cboObj1, cboObj2, cboObj3, cboObj4, cboObj5, cboObj6 };
        }

        /// <summary>
        /// Lists the *.txt names, without extension, of the library folder that
        /// LoadFromParameters reads and of its custom subfolder.
        /// </summary>
        private void frmLoadFromDataBase_Load(object sender, EventArgs e)
        {
            string path = Path.Combine(".\\Parameters\\", _GB.modeFolderPath);
            var names = new System.Collections.Generic.List<string>();
            foreach (string folder in new string[] { path, Path.Combine(path, "custom") })
            {
                if (!Directory.Exists(folder)) continue;
                foreach (string file in Directory.GetFiles(folder, "*.txt"))
                {
                    string name = Path.GetFileNameWithoutExtension(file);
                    if (!names.Contains(name)) names.Add(name);
                }
            }
            for (int i = 1; i < 7; i++)
            {
                objs[i].Items.AddRange(names.ToArray());
                objs[i].SelectedItem = _GB.objConfigNames[i];
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string[] before = (string[])_GB.objConfigNames.Clone();
            for (int i = 1; i < 7; i++)
            {
                // A current name that is not in the library shows no choice: it stays as it is.
                string name = objs[i].Text;
                _GB.objConfigNameUpdate[i] = name.Length > 0 && !name.Equals(_GB.objConfigNames[i]);
                if (_GB.objConfigNameUpdate[i]) _GB.objConfigNames[i] = name;
            }
            // A declined question loads nothing, so the names stay as they were.
            if (!_GB.loadParametersFromDataBase()) before.CopyTo(_GB.objConfigNames, 0);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
