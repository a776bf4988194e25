// Stands in for Prime31's Windows Phone store plug-in (namespace Prime31.WinPhoneStore), used only by the
// dead WP8 shop. The listing comes from the testing licence XML the game loads (ListingInformation/Product
// elements with MarketData/FormattedPrice); a licence is never active and a purchase answers unpaid.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using UnityEngine;

namespace Prime31.WinPhoneStore
{
	public class ProductListing
	{
		public string productId { get; set; }
		public string formattedPrice { get; set; }
	}

	public class ListingInformation
	{
		public Dictionary<string, ProductListing> productListings { get; private set; } = new Dictionary<string, ProductListing>();
	}

	public class ProductLicense
	{
		public string productId { get; set; }
		public bool isActive { get; set; }
	}

	public static class Store
	{
		private static readonly ListingInformation listing = new ListingInformation();

		public static void loadTestingLicenseXml(string xml)
		{
			foreach (XElement product in XDocument.Parse(xml).Descendants("ListingInformation").Elements("Product"))
			{
				string id = (string)product.Attribute("ProductId");
				string price = (string)product.Element("MarketData")?.Element("FormattedPrice");
				listing.productListings[id] = new ProductListing { productId = id, formattedPrice = price };
			}
		}

		public static void loadListingInformation(Action<ListingInformation> completionHandler)
		{
			completionHandler(listing);
		}

		/// <summary>
		/// A licence check always refuses.
		/// </summary>
		public static ProductLicense getProductLicense(string productId)
		{
			return new ProductLicense { productId = productId, isActive = false };
		}

		public static void requestProductPurchase(string productId, Action<string, Exception> completionHandler)
		{
			completionHandler(null, new Exception("User has clicked on Cancel: not paid"));
		}

		public static void reportProductFulfillment(string productId)
		{
			Debug.Log("WinPhoneStore: fulfilled " + productId);
		}
	}
}
