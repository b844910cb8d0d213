/*
 * Lists the search and entry modes a form can be in.
 */
namespace Sales_Stocks
{
    enum FormMode
    {
        ItemStartSearchMode,
        searchMode,
        ClassingMode,
        barcodeMode,
    }

}
