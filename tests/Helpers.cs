using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvviDor;
using KPCommon;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LegalDesk.Tests
{
    /// <summary>
    /// The main window as the start builds it, with the objects it keeps to itself in reach.
    /// </summary>
    public class TestMain : frmMain
    {
        public CUsers Users { get { return m_loUsers; } }
        public CTaxonomy Taxonomy { get { return m_loTaxonomy; } }
        public CCrypto Crypto { get { return m_loCrypto; } }

        // A category under tiParent (0: at the top), by cmdAdd; its new id.
        public int AddCategory(string tsName, int tiParent = 0)
        {
            Assert.True(m_loTaxonomy.cmdAdd(tsName, "", tiParent == 0 ? "" : tiParent.ToString()));
            return m_loTaxonomy.getNameId();
        }

        public static TestMain Start()
        {
            TestMain loMain = new TestMain();
            Assert.True(loMain.startUp());
            return loMain;
        }
    }

    /// <summary>
    /// The started main window, its category tree as T, and a word for the test's categories.
    /// </summary>
    public abstract class CategoryTestBase
    {
        protected readonly TestMain m_oMain = TestMain.Start();
        protected readonly string w = Modal.Word();

        protected CTaxonomy T
        {
            get { return m_oMain.Taxonomy; }
        }

        protected int add(string tsName, int tiParent = 0)
        {
            return m_oMain.AddCategory(tsName, tiParent);
        }
    }

    public static class Culture
    {
        // Runs toAction with the thread's culture set to tsName.
        public static void Run(string tsName, Action toAction)
        {
            System.Globalization.CultureInfo loCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(tsName);
            try
            {
                toAction();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = loCulture;
            }
        }
    }

    public static class Modal
    {
        /// <summary>
        /// Runs toAction; each modal window that opens meanwhile goes to toAnswer, which must
        /// close it.
        /// </summary>
        public static void Answer(Action toAction, Action<Form> toAnswer)
        {
            HashSet<Form> laSeen = new HashSet<Form>();
            Ticking(toAction, () =>
            {
                foreach (Form loForm in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !laSeen.Contains(f)).ToList())
                {
                    laSeen.Add(loForm);
                    toAnswer(loForm);
                }
            });
        }

        /// <summary>
        /// Runs toAction; each timer tick hands the open modal window to the next of taTurns, so
        /// that the window's loop sees what each turn did (a DialogResult closes it) before the
        /// next. Once the turns are spent, the window is closed.
        /// </summary>
        public static void Turns(Action toAction, params Action<Form>[] taTurns)
        {
            int liTurn = 0;
            Ticking(toAction, () =>
            {
                Form loForm = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (loForm != null)
                {
                    if (liTurn < taTurns.Length) taTurns[liTurn++](loForm); else loForm.Close();
                }
            });
        }

        // Runs toAction with toTick called every 100 ms by the window loop meanwhile.
        static void Ticking(Action toAction, Action toTick)
        {
            Timer loTimer = new Timer { Interval = 100 };
            loTimer.Tick += (sender, e) => toTick();
            loTimer.Start();
            try
            {
                toAction();
            }
            finally
            {
                loTimer.Stop();
                loTimer.Dispose();
            }
        }

        /// <summary>
        /// Runs toAction, answering every message box or dialog with tiResult; returns how many
        /// there were.
        /// </summary>
        public static int Answer(Action toAction, DialogResult tiResult)
        {
            int liCount = 0;
            Answer(toAction, f => { liCount++; f.DialogResult = tiResult; });
            return liCount;
        }

        /// <summary>
        /// A word found nowhere else, for the data of one test.
        /// </summary>
        public static string Word()
        {
            return "w" + new string(Guid.NewGuid().ToString("N").Where(char.IsLetter).Take(10).ToArray());
        }
    }
}
