/*
 * Loads post-error items through AppContext.Instans.Call(GetPostError) and lets the selected item
 * be reset with a given type and then removed from the list.
 */
#region using

using Model = Smart.Data.WMS.PostErrorServicePostErrorItem;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Smart.Data.WMS;
using Calmerio.Helper;
#endregion

namespace WMS.Man
{
	public class PostErrorPresent : ViewModelSorted<Model>
	{
		public PostErrorView View { get; set; }
		public PostErrorPresent()
		{
			// If loading fails, the exception is shown and an empty sequence is returned.
			GetMainItems = k => { try 
					{  return AppContext.Instans.Call(x => x.GetPostError()) ;
					}catch (Exception ex)
					{ Misc.ExceptionMessageBox(ex); return GetNull();
					}      };
		}

		public void Remove(int type)
		{
			try
			{
				var temp = Current;
				if (temp == null) return;
				// The type id is set before ResetError sends the item; it leaves MainList only if
				// that call doesn't throw.
				temp.reset_type_id = type;
				AppContext.Instans.Call(s => s.ResetError(temp));
				((Collection<Model>)MainList).Remove(temp);
			}catch (Exception ex)
			{ Misc.ExceptionMessageBox(ex); }

		}

		private IEnumerable<Model> GetNull()
		{
			yield break;
		}
	}
}
