/*
 * Loads drivers filtered by a name key, edits a copy of the current driver in a host dialog and
 * saves it through the service, and lets that copy's lines be picked from a list. All lines are
 * fetched once, at construction. EditCurrent sets the edit copy, so SetCurrentLine and
 * CurrentLines only work on it after EditCurrent has started an edit; before that CurrentLines is
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Calmerio;
using Smart.Data.WMS;
using Calmerio.Helper;

namespace WMS.Man.Doc
{
    public class DriverViewModel : ViewModelSorted<Driver>
    {
        public IEnumerable<Line> _lines;
        private Driver _currentEdit;

        public DriverListView View { get; set; }

        public DriverViewModel()
        {
            // The query reads the key property, not the lambda argument; on any service error the
            // message is shown and GetNull's result is returned instead.
            GetMainItems = k =>
            {
                try
                {
                    return AppContext.Instans.Call(s => s.GetDrivers(key));
                }
                catch (Exception ex)
                {
                    ex.ExceptionMessageBox();
                    return GetNull();
                }
            };

            _lines = AppContext.Instans.Call(x => x.GetLines());
        }

        protected override void OnRefreshed()
        {
            base.OnRefreshed();
        }

        public string key { get; set; }

        public void Refresh(Dictionary<string, object> param)
        {
            try
            {
                // Only a "name" entry changes key; other entries are ignored, so without one the
                // previous key is reused.
                foreach (var p in param)
                {
                    switch (p.Key)
                    {
                        case "name":
                            key = p.Value.ToString();
                            break;
                    } // switch
                } // foreach
                Refresh(key);
            }
            finally
            {
            }
        }

        public void EditCurrent()
        {
            var edit = new DriverEditControl();
   
            using (var host = new SelectHostView())
            {
                // The dialog edits a copy, so Current changes only after UpdateDriver succeeds and
                // its values are copied back.
                _currentEdit = Current.CreateFrom();
                edit.SetViewModel(this);

                if (host.SetControl(edit, _currentEdit, "编辑司机"))
                {
                    try
                    {
                        //保存司机时保存线路
                        AppContext.Instans.Call(s => s.UpdateDriver(_currentEdit));
                        Objects.Assign(_currentEdit, Current);
                    }
                    catch (Exception e)
                    {
                        e.ExceptionMessageBox();
                    }
                }
            }
        }

        public void SetCurrentLine()
        {
            var host = new SelectHostView();
            var edit = new SelectLineView();

            // ToList fixes the Line objects so the ticks made in the dialog survive to the join
            // below; the lazy query would build fresh, unticked ones.
            var lines = CurrentLines.ToList();

            edit.bsMain.DataSource = lines;

            if (host.SetControl(edit, "选定线路"))
            {
                // Ticked ids are joined into line_name, the form GetCurrentLines splits again.
                CurrentEdit.line_name = String.Join(Consts.JoinSplit, lines.Where(x => x.is_selected).Select(x => x.id).ToArray());
                CurrentEdit.RaisePropertyChanged();
            } // if
        }

        public Driver CurrentEdit
        {
            get { return _currentEdit; }
        }

        public IEnumerable<Line> CurrentLines
        {
            get
            {
                return GetCurrentLines();
            }
        }

        private IEnumerable<Line> GetCurrentLines()
        {
            if (CurrentEdit == null)
                return null;

            if (String.IsNullOrEmpty(CurrentEdit.line_name))
            {
                //全部为空
                return _lines.Select(x => new Line { id = x.id });
            }

            var split = CurrentEdit.line_name.Split(Consts.SplitChar);

            // Left outer join over all lines: with line ids A, B, C and line_name split into [A,
            // C], the result is A ticked, B not, C ticked; ids unknown to _lines are dropped.
            return from j in _lines.GroupJoin(split, a => a.id, c => c, (a, c_j) => new { a, c_j }).SelectMany(a => a.c_j.DefaultIfEmpty(), (a, cj) => new { a.a, cj })
                   select new Line { id = j.a.id, is_selected = (j.cj != null) };
        }
    }
}
