/*
 * Builds FastReport data rows from a review task's packs and details and sends them to label
 * templates, either to the printer or to the designer. Print sends the selected marks through two
 * independent passes: less-than-carton packs (lcl and lcl1) go to one template and optionally to
 * the item-list printer, and full-carton packs go to another template with one row per carton. The
 * Design entry points feed the same builders with isDesign set, which yields mock rows and can
 * alter the task, such as by overwriting detail_packs or temporarily flagging details as full
 * carton. RePrint can let the user edit pack counts, reload packs from the service, pick one pack,
 * print it, and record the print count. Holding Shift sends most print paths to the designer
 * instead.
 */
using Client.Sys;
using FastReport;
using Calmerio.Helper;
using Calmerio.WMS.Barcode;
using Smart.Data.WMS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using WMS.Man.Common;
using WMS.Man.Review;
using WMS.Man.Review.WaveReviewPresent;
using WMS.Man.Route;
using static Smart.Data.WMS.DataHelperForManClient;

namespace WMS.Man.ReviewTagPrint {
	public class PrintRT {
		/// <summary>
		/// Template files passed to report.Load. RDATA is the data-source name that the review,
		/// full-carton and item templates bind to, while the B2C templates bind to "B2CReviewData".
		/// </summary>
		private static string LCL_FMT_NAME = "Review.frx";
		private static string FCL_FMT_NAME = "ReviewB.frx";
		private static string LCL_ITEM_FMT_NAME = "ReviewI.frx";
		private static string B2C_FMT_NAME = "ReviewB2C.frx";
		private static string B2C_TAG_FMT_NAME = "ReviewB2CTag.frx";
		private static string B2C_TAG_FCL_FMT_NAME = "ReviewB2CFCLTag.frx";
		private static string B2C_ITEM_TAG_FMT_NAME = "ReviewB2CItemTag.frx";
		private static string RDATA = "ReviewData";
		public static void Design(ReviewModel task) {
			var report = new Report();
			// ToList runs the iterator once, so the design-mode message box and the detail_packs
			// overwrite happen here. The same list is then reused by DesignItem.
			var data = GetReportDataLCL(true, task, null).ToList();
			report.RegisterData(data, RDATA);
			try {
				report.Load(LCL_FMT_NAME);
			} catch (Exception ex) {
				Misc.ErrrorMessageBox("打印格式文件不存在" + ex.Message);
			}
			report.Design();
			// The item-list designer opens only after the main designer closes, and only when an
			// item printer is configured.
			if (!string.IsNullOrEmpty(AppContext.Instans.Configs.System.Review.ItemPrinter))
				DesignItem(data);
		}
		public static void DesignItem(List<ReviewMark> data) {
			using (var report = new Report()) {
				report.RegisterData(data, RDATA);
				try {
					report.Load(LCL_ITEM_FMT_NAME);
				} catch (Exception ex) {
					Misc.ErrrorMessageBox("打印格式文件不存在" + ex.Message);
				}
				report.Design();
			}
		}

		/// <summary>
		/// B2C行打印
		/// </summary>
		public static void PrintB2CItemTag(ReviwB2CItemTag M, bool IsDesign) {
			var report = new Report();

			try {
				// RegisterData binds a collection, so the single tag object is wrapped in a
				// one-item list.
				var data = new List<ReviwB2CItemTag>() { M };
				report.RegisterData(data, "B2CReviewData");
				report.Load(B2C_ITEM_TAG_FMT_NAME);
				report.PrintSettings.ShowDialog = false;
			} catch (Exception ex) {
				Misc.ErrrorMessageBox("打印格式文件不存在" + ex.Message);
			}
			try {
				if (IsDesign)
					report.Design();
				else
					report.Print();
			} catch (Exception ex) {
				Misc.ErrrorMessageBox("打印B2C差异失败" + ex.Message);
			}
		}
		/// <summary>
		/// B2C满箱打印
		/// </summary>
		public static void PrintB2CFCLTag(ReviwB2CFCLTag M, bool IsDesign) {
			var report = new Report();

			try {
				var data = new List<ReviwB2CFCLTag>() { M };
				report.RegisterData(data, "B2CReviewData");
				report.Load(B2C_TAG_FCL_FMT_NAME);
			} catch (Exception ex) {
				Misc.ErrrorMessageBox("打印格式文件不存在" + ex.Message);
				return;
			}
			try {
				report.PrintSettings.ShowDialog = false;
				if (IsDesign)
					report.Design();
				else
					report.Print();
			} catch (Exception ex) {
				Misc.ErrrorMessageBox("打印B2C满箱扫码失败" + ex.Message);
			}
		}
		/// <summary>
		/// B2C清单打印
		/// </summary>
		public static void PrintB2CTag(ReviewModel M, bool IsDesign) {
			// Holding Shift overrides the caller and opens the designer instead of printing.
			if (AppContext.Instans.Functions.IsShiftKeyDown) IsDesign = true;
			var report = new Report();

			try {
				var data = new List<ReviewModel>() { M };
				report.RegisterData(data, "B2CReviewData");
				report.Load(B2C_TAG_FMT_NAME);
				// The configured item printer is used when set; otherwise the template's own
				// printer setting applies.
				if (!string.IsNullOrEmpty(AppContext.Instans.Configs.System.Review.ItemPrinter)) report.PrintSettings.Printer = AppContext.Instans.Configs.System.Review.ItemPrinter;
				report.PrintSettings.ShowDialog = false;
			} catch (Exception ex) {
				Misc.ErrrorMessageBox("打印格式文件不存在" + ex.Message);
				return;
			}
			try {
				if (IsDesign)
					report.Design();
				else
					report.Print();
			} catch (Exception ex) {
				Misc.ErrrorMessageBox("打印B2C清单" + ex.Message);
			}
		}

		/// <summary>
		/// B2C差异打印
		/// </summary>
		public static void PrintB2C(List<B2CDiff> diff, bool IsDesign) {
			var report = new Report();

			try {
				report.RegisterData(diff, "B2CReviewData");
				report.Load(B2C_FMT_NAME);
			} catch (Exception ex) {
				Misc.ErrrorMessageBox("打印格式文件不存在" + ex.Message);
				return;
			}
			try {
				report.PrintSettings.ShowDialog = false;
				if (IsDesign)
					report.Design();
				else
					report.Print();
			} catch (Exception ex) {
				Misc.ErrrorMessageBox("打印B2C差异失败" + ex.Message);
			}
		}

		public static void DesignB(ReviewModel task) {
			task.UpdateByAddress2();
			// Snapshot of each detail's id, is_fcl and fcl_qty, restored after the designer closes
			// by matching on id with First.
			var ids = task.details.Select(x => new { id = x.id, is_fcl = x.is_fcl, fcl_qty = x.fcl_qty }).ToList();//记录原来的值
			// Every detail is forced to full carton with quantity 1, so the full-carton data
			// builder has rows for the template to show.
			foreach (var item in task.details) {//一定改成满箱再测试
				item.is_fcl = true;
				item.fcl_qty = 1;
			}
			var report = new Report();
			task.fcl_count = 1;
			task.lcl_count = 1;
			// In design mode GetReportDataFCL yields one mock mark built from details.First(),
			// which throws if the task has no details.
			report.RegisterData(GetReportDataFCL(true, task, null).ToList(), "ReviewData");
			try {
				report.Load(FCL_FMT_NAME);
			} catch (Exception ex) {
				Misc.ErrrorMessageBox("打印格式文件不存在" + ex.Message);
				return;
			}
			report.Design();
			foreach (var item in task.details) {
				var d = ids.Where(x => x.id == item.id).First();
				item.is_fcl = d.is_fcl;
				item.fcl_qty = d.fcl_qty;
			}
		}
		public static void RePrint(ReviewModel task, List<string> marks) {
			try {
				// ss starts with the task's current counts, and the pack-count dialog edits it in
				// place.
				var ss = new PostReviewParam { lcl_count = task.lcl_count, fcl_count = task.fcl_count, lcl1_count = task.lcl1_count, task_id = task.id };
				if (IsReprintShowBoxDialog(task)) {
                    if (new FrmInputPackCount().ShowDialog(ss, null) != DialogResult.OK) { return; }
					// Any change to the three counts sets is_pack_count_updated, copies the new
					// counts back onto the task and records the current user as checker.
					if (ss.lcl1_count != task.lcl1_count || ss.lcl_count != task.lcl_count || ss.fcl_count != task.fcl_count) { //修改了件数后，保存
						ss.is_pack_count_updated = true;
						task.lcl_count = ss.lcl_count;
						task.fcl_count = ss.fcl_count;
						task.lcl1_count = ss.lcl1_count;
						ss.checked_by = AppContext.Instans.CurrentUser.id;
					}
				}
				// Only reviewed tasks reach printing. For an int-backed enum, GetHashCode returns
				// the underlying value, so this compares status ids.
				if (task.status_id == TaskStatus.Reviewed.GetHashCode()) {
					if (AppContext.Instans.Configs.System.Review.EORPM)
						AppContext.Instans.Call(srv => srv.ReUpdateReviewTask(ss));
					// After a count change, packs and item-pack links are reloaded from
					// GetPackResult, so the pack ids offered below come from the service.
					if (ss.is_pack_count_updated) {//件数有变更，重新显示箱,并重新生成的箱号
						var r = AppContext.Instans.Call(srv => srv.GetPackResult(task.id));
						task.packs = r.packs;
						task.detail_packs = r.item_packs;
					}
					// The incoming marks are replaced by exactly one pack. With several packs the
					// user picks one and cancelling returns; with one pack it is used directly;
					// with none nothing prints.
					if (task.packs.Count() > 0) {
						if (task.packs.Count() > 1) {
							var d = FrmSelectItemDialog.SelectItem<ReviewPack>(new SelectReprintPack(), task.packs);
							if (d == null) return;
							marks = new List<string>() { d.id };
						} else
							marks = new List<string>() { task.packs.First().id };
					} else return;
					PrintRT.Print(task, marks, true, true);
					// The print count is updated only for the single reprinted mark.
					var pum = new UpdateMarksPrintCountParam() { review_task_id = task.id, marks = marks.ToArray() };
					var pp = AppContext.Instans.Call(srv => srv.UpdatePrintMarkCount(pum));
				}
			} catch (Exception ex) {
				Misc.ExceptionMessageBox(ex);
			}
		}
		public static void Print(ReviewModel task, List<string> marks, bool isPrintItem, bool isPrintMarks) {
			task.UpdateByAddress2();
			if (!AppContext.Instans.Configs.System.Review.IsPrintMark)
				return;

			// A null marks list means every pack of the task.
			if (marks == null) {
				marks = task.packs.Select(x => x.id).ToList();
			}
			using (var report = new Report()) {
				try {
					// This return leaves the whole method, so the full-carton pass below is
					// skipped as well.
					if (task.packs.Count() == 0) {
						return;
					}
					// The LCL pass runs when any selected mark belongs to lcl_packs or lcl1_packs.
					var isF = task.lcl_packs.Where(x => marks.Contains(x.id)).Count() > 0 || task.lcl1_packs.Where(x => marks.Contains(x.id)).Count() > 0;

					if (isF) {
						report.Load(LCL_FMT_NAME);
						var res = GetReportDataLCL(false, task, marks).ToList();
                        // With IsOnlyPrintDetailMark set, the main label is skipped, but the item
                        // list still prints when isPrintItem is true.
                        if (!AppContext.Instans.Configs.System.Review.IsOnlyPrintDetailMark)
						{
							report.RegisterData(res, RDATA);
							report.PrintSettings.ShowDialog = false;
							if (AppContext.Instans.Functions.IsShiftKeyDown)
								report.Design();
							else
								report.Print();
						}
						if (isPrintItem) PrintItem(res);
					}
				} catch (Exception ex) {
					Misc.ExceptionMessageBox(ex);
				}
			}
			// The full-carton pass uses its own Report. For example, marks {A in lcl_packs, B in
			// fcl_packs} print A with the LCL template, then B's carton rows with the FCL
			// template.
			if (task.fcl_packs.Where(x => marks.Contains(x.id)).Count() == 0)
				return;
			using (var report = new Report()) {
				try {
					report.Load(FCL_FMT_NAME);
					var ds = GetReportDataFCL(false, task, marks).ToList();
					report.RegisterData(ds, RDATA);
					report.PrintSettings.ShowDialog = false;
					if (AppContext.Instans.Functions.IsShiftKeyDown)
						report.Design();
					else
						report.Print();

				} catch (Exception ex) {
					Misc.ExceptionMessageBox(ex);
				}

			}
		}
		/// <summary>
		/// 只打印明细
		/// </summary>
		public static void PintItemOnly(ReviewModel task, List<string> marks) {
			var data = GetReportDataLCL(false, task, marks).ToList();
			PrintItem(data);
		}
		public static void PrintItem(List<ReviewMark> data) {
			// Without a configured item printer, nothing is printed or designed.
			if (string.IsNullOrEmpty(AppContext.Instans.Configs.System.Review.ItemPrinter))
				return;
			using (var report = new Report()) {
				report.RegisterData(data, RDATA);
				try {
					report.Load(LCL_ITEM_FMT_NAME);
					report.PrintSettings.Printer = AppContext.Instans.Configs.System.Review.ItemPrinter;
					report.PrintSettings.ShowDialog = false;
					if (AppContext.Instans.Functions.IsShiftKeyDown)
						report.Design();
					else
						report.Print();
				} catch (Exception ex) {
					Misc.ErrrorMessageBox("打印格式文件不存在" + ex.Message);
				}
			}
		}
		/// <summary>
		/// Sets codes on every task, merges their full-carton rows, optionally filters them to one
		/// route, and sorts them by seat. After printing or designing, it reports the print count
		/// using the first task's pick_task_id. With no tasks, First throws and the catch shows the
		/// error.
		/// </summary>
		public static void PrintFCLPick(bool IsDesign, IEnumerable<ReviewModel> tasks, string route_id) {
			foreach (var item in tasks) {
				item.UpdateByAddress2();
				Helpers.UpdateCodes(item);
			}
			using (var reportB = new Report()) {
				try {
					reportB.Load(FCL_FMT_NAME);
					var dsFcl = GetReportDataFCL(tasks);
					// An empty route_id keeps rows for all routes.
					if (!string.IsNullOrEmpty(route_id)) dsFcl = dsFcl.Where(x => x.ReviewItem.route_id == route_id);
					dsFcl = dsFcl.OrderBy(x => x.ReviewItem.seat_id);
					reportB.PrintSettings.ShowDialog = false;
					reportB.RegisterData(dsFcl, RDATA);
					if (IsDesign) {
						reportB.Design();
					} else
						reportB.Print();
					var args = new UpdatePrintCountArgs();
					args.pick_task_id = tasks.First().pick_task_id; ;
					args.route_id = route_id;
					args.user_id = AppContext.Instans.CurrentUser.id;
					args.user_idSpecified = true;
					AppContext.Instans.Call(srv => srv.FCLPickUpdatePrintCount(args));
				} catch (Exception ex) {
					Misc.ExceptionMessageBox(ex);
				}
			}
		}
		static IEnumerable<ReviewMarkFCL> GetReportDataFCL(IEnumerable<ReviewModel> tasks) {
			var res = new List<ReviewMarkFCL>();
			foreach (var t in tasks) {
				// Passing null marks takes every full-carton pack of each task.
				res.AddRange(GetReportDataFCL(false, t, null));
            }
            return res;
		}
		/// <summary>
		/// As an iterator, nothing here runs, including UpdateCodes, until the result is
		/// enumerated.
		/// </summary>
		static IEnumerable<ReviewMarkFCL> GetReportDataFCL(bool isDesign, ReviewModel task, List<string> marks) {
            Helpers.UpdateCodes(task);
            if (isDesign) {
                var mark = new ReviewMarkFCL(task, task.details.First(),
                  new ReviewPack { id = "FH16122900001-099", coll_seat_id = "002" }) { PackTypeId = 2, AllPageCount = 1, PageCount = 1, PageIndex = 1, InvCount = 1, InvIndex = 1, AllBoxCount = 1 };
                yield return mark;
            } else {
                // Totals cover all full-carton packs, not just the selected ones, so "page X of N"
                // stays the same on a partial reprint.
                var fcl_pack_total_count = task.fcl_packs.Count();
                var fcl_pack_total_box_count = task.fcl_packs.Sum(x => x.box_count);

                var pack_ll = task.fcl_packs;
                if (marks != null) pack_ll = task.fcl_packs.Where(x => marks.Contains(x.id));
                // Each selected pack is linked to its details through detail_packs and grouped per
                // detail. line_i numbers that detail's packs, and InvCount comes from
                // fcl_checked_pack_count.
                var joinF = (from p in pack_ll
                             join pd in task.detail_packs on p.id equals pd.pack_id
                             join d in task.details on pd.detail_id equals d.id
                             select new { p, pd, d })
                     .Select(x => new { detail = x.d, pack = x.p });
                var groupF = joinF.GroupBy(x => x.detail);
                foreach (var item in groupF) {
                    var line_i = 0;
                    var line_c = item.Key.fcl_checked_pack_count;
                    foreach (var pack in item) {
                        line_i++;
                        var box = pack.pack.box_count;
                        // With FCLMaxPackCountPrintBox off, one label is made per pack. Otherwise
                        // one label is made per carton, capped at FCLMaxPackCount. For example,
                        // box_count 5 with a cap of 3 gives box_i 1 to 3 and three marks.
                        if (!AppContext.Instans.Configs.System.Pack.FCLMaxPackCountPrintBox) { //自定义托盘箱数判断
                            box = 1;
                        } else {
                            if (box > AppContext.Instans.Configs.System.Pack.FCLMaxPackCount) box = AppContext.Instans.Configs.System.Pack.FCLMaxPackCount;
                        }
                        for (int box_i = 1; box_i < box + 1; box_i++) {
                            var mark = new ReviewMarkFCL(task, pack.detail, pack.pack) {
                                PackTypeId = 2,
                                AllPageCount = fcl_pack_total_count,
                                AllBoxCount = fcl_pack_total_box_count,
                                PageCount = fcl_pack_total_count,
                                PageIndex = pack.pack.index,
                                BoxCountIndex = box_i,
                                InvCount = line_c,
                                InvIndex = line_i
                            };
                            // seat_unid 1 and 2 map to their own names, and any other value falls
                            // through to the third name.
                            mark.SeatTypeName = mark.ReviewDetail.seat_unid == 1 ? "零货" : (mark.ReviewDetail.seat_unid == 2 ? "整件" : "整托");
                            yield return mark;
                        }
                    }
                }
            }
		}
		static IEnumerable<ReviewMark> GetReportDataLCL(bool isDesign, ReviewModel task, List<string> marks) {
            Helpers.UpdateCodes(task);
            if (isDesign) {// 创建模拟数据供showdesign
                Misc.InfoMessageBox("设计模式将会影响数据，请勿用此数据进行正常复核");
                // Design mode overwrites the task's detail_packs, linking every detail to the
                // first mock pack, which alters the live task.
                task.detail_packs = task.details.Select(x => new ReviewItemPack { detail_id = x.id, pack_id = "FH16122900001.1", id = x.id }).ToArray();
                yield return new ReviewMark(task,
                    new ReviewPack() { id = "FH16122900001.1", coll_seat_id = "002" }) { PackTypeId = 1, AllPageCount = 3, PageCount = 1, PageIndex = 1 };
                yield return new ReviewMark(task,
                    new ReviewPack() { id = "FH16122900001.2", coll_seat_id = "002" }) { PackTypeId = 3, AllPageCount = 3, PageCount = 1, PageIndex = 1 };
            } else {
                // AllPageCount counts both pack kinds, while PageCount counts only the mark's own
                // kind. For example, with 2 lcl packs and 1 lcl1 pack, an lcl1 mark gets
                // AllPageCount 3 and PageCount 1.
                var pack_total_count = task.lcl_packs.Count() + task.lcl1_packs.Count();

                // lcl packs are tagged PackTypeId 1 and lcl1 packs PackTypeId 3, and lcl marks are
                // yielded first.
                foreach (var pack in task.lcl_packs.Where(x => marks.Contains(x.id))) {
                    var mark = new ReviewMark(task, pack) { AllPageCount = pack_total_count, PageIndex = pack.index, PageCount = task.lcl_packs.Count(), PackTypeId = 1 };
                    yield return mark;
                }
                foreach (var pack in task.lcl1_packs.Where(x => marks.Contains(x.id))) {
                    var mark = new ReviewMark(task, pack) { AllPageCount = pack_total_count, PageIndex = pack.index, PageCount = task.lcl1_packs.Count(), PackTypeId = 3 };
                    yield return mark;
                }
            }
		}
		static bool IsReprintShowBoxDialog(ReviewModel task) {
			// When pack-quantity editing is disabled, the dialog is neither shown nor editable.
			if (!AppContext.Instans.Configs.System.Review.IsUpdatePackQty) { //不显示也不能修改

				return false;
			}
			// When every detail is full carton, the dialog is skipped. This includes a task with
			// no details, since 0 equals 0.
			if (task.details.Where(x => x.is_fcl).Count() == task.details.Count()) return false;

			return true;
		}

	}
}
