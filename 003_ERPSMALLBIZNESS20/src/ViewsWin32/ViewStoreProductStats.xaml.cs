using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Dao;
using Models;

namespace ViewsWin32
{
    /// <summary>
    /// For each store product, the quantity sold and the amount, from the stored sales of store products.
    /// </summary>
    public partial class ViewStoreProductStats : Page
    {
        public ViewStoreProductStats()
        {
            InitializeComponent();
            List<Sale> sales = new Repository<Sale>().GetAll().Where(sale => sale.Producttype == "storeproduct").ToList();
            grid.ItemsSource = (from product in new Repository<StoreProduct>().GetAll()
                                let sold = sales.Where(sale => sale.Productname == product.Productname).ToList()
                                select new { product.Productname, Quantity = sold.Sum(sale => sale.Quantity), Amount = sold.Sum(sale => sale.Amount) }).ToList();
        }
    }
}
