/*
 * Defines an XML-serializable product line that may hold nested sub-products, plus
 * IComparer<Product> classes that sort product lists by reference, designation, description,
 * price, count, position or cost. The constructors round the price to two decimals and create an
 * empty sub-product list. JoinProds builds the reference string that SwitchBoard matches composite
 * lines against.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Zallanex
{
    [Serializable()]
    public class Product
    {
        /// <summary>
        /// Kind of product, held in Custom. Comparisons of Custom follow these underlying values,
        /// so baza sorts first and akcesorium last.
        /// </summary>
        public enum type : int
        {
            baza = 0,
            custom = 1,
            slownik = 2,
            akcesorium = 3,
        }
        
        [XmlElement]
        public string Designation;
        [XmlElement]
        public string RefNB;
        [XmlElement]
        public string Description;

        [XmlElement]
        public double Price;

        [XmlElement]
        public int Count;

        [XmlElement]
        public type Custom;
        [XmlArray]
        public List<Product> Products;

        /// <summary>
        /// One-based position in the owning switchboard's list. It is set to the list count plus
        /// one on add and shifted down by SwitchBoard.Renum on removal.
        /// </summary>
        [XmlElement]
        public int pindex;

        /// <summary>
        /// XmlSerializer needs a parameterless constructor. This one still creates Products, so
        /// callers can add to it without a null check.
        /// </summary>
        public Product()
        {
            Products = new List<Product>();
        }
        public Product(string RefNB, string Designation, string Description, double Price, type Custom)
        {
            this.RefNB = RefNB;
            this.Designation = Designation;
            this.Description = Description;
            // Rounded to two decimals here, e.g. 3.14159 is stored as 3.14.
            this.Price = Math.Round(Price, 2);
            this.Custom = Custom;
            Products = new List<Product>();
        }
        public Product(string RefNB, string Description, double Price, type Custom)
        {
            this.RefNB = RefNB;
            this.Designation = "";
            this.Description = Description;
            this.Price = Math.Round(Price, 2);
            this.Custom = Custom;
            Products = new List<Product>();
        }

        /// <summary>
        /// Joins the sub-product references with commas and no spaces, e.g. sub-products "A" and
        /// "B" give "A,B". With no sub-products it returns the product's own RefNB, so single and
        /// composite lines can be matched by one string.
        /// </summary>
        public string JoinProds()
        {
            if (Products.Count > 0)
            {
                String tmprefnb = "";
                foreach (Product p in Products)
                {
                    tmprefnb += p.RefNB + ",";
                }
                tmprefnb = tmprefnb.TrimEnd(',');
                return tmprefnb;
            }
            return RefNB;
        }
    }
    public class RefNBComparator : IComparer<Product>
    {
        /// <summary>
        /// Orders by RefNB. On a tie it compares strings built from each sub-product's RefNB
        /// followed by ", ", e.g. "A, B, " against "A, C, ", so composites with the same head
        /// reference are ordered by their parts.
        /// </summary>
        public int Compare(Product x, Product y)
        {
            if (x.RefNB != y.RefNB)
                return x.RefNB.CompareTo(y.RefNB);
            String tmpa = "";
            String tmpb = "";
            foreach (Product p in x.Products)
            {
                tmpa += p.RefNB + ", ";
            }
            foreach (Product p in y.Products)
            {
                tmpb += p.RefNB + ", ";
            }
            return tmpa.CompareTo(tmpb);
        }
    }
    public class ObudowaComparator : IComparer<Product>
    {
        public int Compare(Product x, Product y)
        {
            if (x.RefNB != y.RefNB)
                return x.RefNB.CompareTo(y.RefNB);
            string tmpa = "";
            string tmpb = "";
            foreach (Product p in x.Products)
            {
                tmpa += p.RefNB + ", ";
            }
            foreach (Product p in y.Products)
            {
                tmpb += p.RefNB + ", ";
            }
            return tmpa.CompareTo(tmpb);
        }
    }
    public class DesignationComparator : IComparer<Product>
    {
        /// <summary>
        /// Products with a designation sort before those with an empty one, and two empty
        /// designations compare equal.
        /// </summary>
        public int Compare(Product x, Product y)
        {
            if (x.Designation != "" && y.Designation != "")
                return x.Designation.CompareTo(y.Designation);
            if (x.Designation != "" && y.Designation == "")
                return -1;
            if (x.Designation == "" && y.Designation != "")
                return 1;
            if (x.Designation == "" && y.Designation == "")
                return 0;
            return 0;
        }
    }
    public class DescriptionComparator : IComparer<Product>
    {
        public int Compare(Product x, Product y)
        {
            return x.Description.CompareTo(y.Description);
        }
    }
    public class PriceComparator : IComparer<Product>
    {
        public int Compare(Product x, Product y)
        {
            return x.Price.CompareTo(y.Price);
        }
    }
    public class CountComparator : IComparer<Product>
    {
        public int Compare(Product x, Product y)
        {
            return x.Count.CompareTo(y.Count);
        }
    }
    public class PindexComparator : IComparer<Product>
    {
        public int Compare(Product x, Product y)
        {
            return x.pindex.CompareTo(y.pindex);
        }
    }
    /// <summary>
    /// Orders by line cost, Count times Price, e.g. 3 × 2.50 = 7.50 sorts before 1 × 10.00.
    /// </summary>
    public class CostComparator : IComparer<Product>
    {
        public int Compare(Product x, Product y)
        {
            return (x.Count * x.Price).CompareTo(y.Count * y.Price);
        }
    }
    public class ZamowienieComparator : IComparer<Product>
    {
        public int Compare(Product x, Product y)
        {
            return (x.Count * x.Price).CompareTo(y.Count * y.Price);
        }
    }
    public class ColorComparator : IComparer<Product>
    {
        /// <summary>
        /// When both prices are non-zero, orders by kind. If either price is zero, it falls back to
        /// comparing Count times Price, so the zero-priced side counts as 0.
        /// </summary>
        public int Compare(Product x, Product y)
        {
            if (x.Price != 0 && y.Price != 0)
            {
                return x.Custom.CompareTo(y.Custom);
            }
            else
                return (x.Count * x.Price).CompareTo(y.Count * y.Price);
        }
    }
}
