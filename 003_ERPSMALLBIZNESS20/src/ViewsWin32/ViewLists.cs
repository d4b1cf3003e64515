/*
 * Names each list screen by giving the shared list page its item type and title; the order and
 * sale lists also pass a product type, so they show only items of that type and stamp it on each
 * row the user adds.
 */
using Models;
using PortableTraduction;

namespace ViewsWin32
{
    public class ViewSellerList : ViewList<Seller>
    {
        public ViewSellerList() : base(Resource.sellerlist)
        {
        }
    }

    /// <summary>
    /// The page the sign-in screen opens after a correct password.
    /// </summary>
    public class ViewCustomerList : ViewList<Customer>
    {
        public ViewCustomerList() : base(Resource.customerlist)
        {
        }
    }

    public class ViewProviderList : ViewList<Provider>
    {
        public ViewProviderList() : base(Resource.providerlist)
        {
        }
    }

    public class ViewStoreProductList : ViewList<StoreProduct>
    {
        public ViewStoreProductList() : base(Resource.productlist)
        {
        }
    }

    public class ViewPurchaseList : ViewList<Purchase>
    {
        public ViewPurchaseList() : base(Resource.purchaselist)
        {
        }
    }

    public class ViewEventList : ViewList<Event>
    {
        public ViewEventList() : base(Resource.eventlist)
        {
        }
    }

    public class ViewMessageList : ViewList<Message>
    {
        public ViewMessageList() : base(Resource.messagesenvoyes)
        {
        }
    }

    /// <summary>
    /// The orders for one kind of product.
    /// </summary>
    public class ViewOrderList : ViewList<Order>
    {
        /// <summary>
        /// Rows of other product types stay in the file untouched; for example,
        /// ViewOrderList("storeproduct") shows only orders whose Producttype is "storeproduct" and
        /// sets that value on each new row.
        /// </summary>
        public ViewOrderList(string producttype) : base(Resource.orderlist, order => order.Producttype == producttype, order => order.Producttype = producttype)
        {
        }
    }

    /// <summary>
    /// The sales of one kind of product.
    /// </summary>
    public class ViewSaleList : ViewList<Sale>
    {
        public ViewSaleList(string producttype) : base(Resource.salelist, sale => sale.Producttype == producttype, sale => sale.Producttype = producttype)
        {
        }
    }
}
