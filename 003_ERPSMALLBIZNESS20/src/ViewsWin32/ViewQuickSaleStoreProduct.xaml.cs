/*
 * Loads the store products once and lets the user pick one and a quantity; it then appends a sale
 * at the current selling price and saves the whole product list with the lowered stock.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Dao;
using Models;
using PortableTraduction;

namespace ViewsWin32
{
    /// <summary>
    /// Sells a quantity of a store product: records the sale and lowers the product's stock.
    /// </summary>
    public partial class ViewQuickSaleStoreProduct : Page
    {
        private readonly IRepository<StoreProduct> repository = new Repository<StoreProduct>();
        /// <summary>
        /// The same objects the product control shows, so lowering Stock on the selected item
        /// changes what Save writes.
        /// </summary>
        private readonly List<StoreProduct> storeproducts;

        public ViewQuickSaleStoreProduct()
        {
            InitializeComponent();
            storeproducts = repository.GetAll();
            products.ItemsSource = storeproducts;
        }

        private void sell_Click(object sender, RoutedEventArgs e)
        {
            StoreProduct product = products.SelectedItem as StoreProduct;
            int number;
            if (product == null)
            {
                MessageBox.Show(Resource.selectobject);
                return;
            }
            if (!int.TryParse(quantity.Text, out number) || number <= 0)
            {
                MessageBox.Show(Resource.errorfillform);
                return;
            }
            // Selling exactly the stock is allowed and leaves it at zero; any more is refused.
            if (number > product.Stock)
            {
                MessageBox.Show(Resource.salecanfail);
                return;
            }
            // Amount is the selling price times the quantity, e.g. 2.50 × 4 = 10.00; the product
            // type marks the sale as a store-product sale.
            Sale sale = new Sale { Date = DateTime.Now, Productname = product.Productname, Quantity = number, Amount = product.Sellingprice * number, Producttype = "storeproduct" };
            new Repository<Sale>().Add(sale);
            product.Stock -= number;
            repository.Save(storeproducts);
            MessageBox.Show(Resource.total + " : " + sale.Amount);
        }
    }
}
