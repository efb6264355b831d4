/*
 * Launch setup builds a transaction, then a form that takes it.
 */
namespace Ice.Lib.App
{
	public class Launch : Ice.Lib.Framework.EpiBaseLaunch
	{
		protected override void InitializeLaunch()
		{
			lTrans = new Erp.UI.App.ExtPRPayTypeEntry.Transaction(this);
			// Built second because its constructor needs the transaction.
			lForm = new Erp.UI.App.ExtPRPayTypeEntry.ExtPRPayTypeForm(lTrans);
		}
	}
}
