namespace Sales_Stocks
{
	public partial class reportviewer
	{
	}
}
