/*
 * Models one switchboard: a product list, some lines being composites with sub-products, and cost
 * fields derived from that list. The add methods merge an item into a line with identical fields
 * by raising its Count, or append it with the next one-based pindex. The remove methods decrement
 * Count and, at one, drop the line and close the pindex gap through Renum. The cost fields change
 * only when Recalc runs.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Zallanex
{
    public class SwitchBoard
    {
        [XmlElement]
        public double swbrd_cost;

        [XmlElement]
        public double swbrd_materials_cost;

        [XmlElement]
        public double swbrd_work_cost;

        [XmlElement]
        public double swbrd_additional_cost;
        /// <summary>
        /// When true, Recalc takes swbrd_work_money as a fixed work cost. Otherwise work is
        /// swbrd_work_procent percent of materials.
        /// </summary>
        public bool swbrd_work = false;

        public double swbrd_work_procent;

        /// <summary>
        /// Same switch for the additional cost, between swbrd_additional_money and
        /// swbrd_additional_procent.
        /// </summary>
        [XmlElement]
        public bool swbrd_additional = false;

        [XmlElement]
        public double swbrd_additional_procent;
        public double swbrd_work_money;

        [XmlElement]
        public double swbrd_additional_money;

        [XmlElement]
        public string swbrd_name;

        [XmlElement]
        public int swbrd_count;

        [XmlArray]
        public List<Product> Products;

        public SwitchBoard()
        {
            Products = new List<Product>();
        }
        public SwitchBoard(string swbrd_name, int swbrd_count)
        {
            Products = new List<Product>();
            this.swbrd_name = swbrd_name;
            this.swbrd_count = swbrd_count;
        }
        /// <summary>
        /// Counts zero-priced products at the top level and one level of sub-products. Deeper
        /// nesting is not visited.
        /// </summary>
        public int GetNullPriceCount()
        {
            int lp = 0;
            foreach (Product p in Products)
            {
                if (p.Price == 0)
                    lp++;
                foreach (Product sp in p.Products)
                {
                    if (sp.Price == 0)
                        lp++;
                }
            }
            return lp;
        }
        /// <summary>
        /// Takes a list index, not a pindex, and must run before that item is removed because it
        /// reads the item's pindex. For example, removing pindex 2 from 1,2,3,4 turns 3 and 4 into
        /// 2 and 3.
        /// </summary>
        public void Renum(int tmpindex)
        {
            int lp = Products[tmpindex].pindex;
                foreach (Product sp in Products)
                {
                    if (sp.pindex > lp)
                    {
                        sp.pindex--;
                    }
                }
        }
        /// <summary>
        /// Sums Price times Count over top-level products only. Percentages apply to the unrounded
        /// sum, and the total adds that sum to both extras. For example, materials of 200 with 10
        /// percent work and a fixed 15 additional give 200 + 15 + 20 = 235.
        /// </summary>
        public void Recalc()
        {
            double tmpcost = 0;
            double tmpadd = 0;
            double tmpwork = 0;

            foreach (Product p in Products)
            {
                tmpcost += (p.Price * p.Count);
            }
            swbrd_materials_cost = Math.Round(tmpcost, 2);

            if (swbrd_additional)
                tmpadd = Math.Round(swbrd_additional_money, 2);
            else
                tmpadd = Math.Round((tmpcost * swbrd_additional_procent) / 100, 2);

            swbrd_additional_cost = Math.Round(tmpadd, 2);

            if (swbrd_work)
                tmpwork = Math.Round(swbrd_work_money, 2);
            else
                tmpwork = Math.Round((tmpcost * swbrd_work_procent) / 100, 2);

            swbrd_work_cost = Math.Round(tmpwork, 2);

            swbrd_cost = tmpcost + tmpadd + tmpwork;
        }
        /// <summary>
        /// Merges only when RefNB, Designation, Description, Price and Custom all match exactly.
        /// Otherwise a new line is appended.
        /// </summary>
        public void AddProduct(string RefNB, string Designation, string Description, double Price, int count, Product.type Custom)
        {
            foreach (Product p in Products)
            {
                if (p.RefNB == RefNB && p.Designation == Designation && p.Description == Description && p.Price == Price && p.Custom == Custom)
                {
                    p.Count += count;
                    return;
                }   
            }
            Product tmp = new Product(RefNB, Designation, Description, Price, Custom);
            tmp.Count = count;
            tmp.pindex = Products.Count + 1;
            this.Products.Add(tmp);
        }
        /// <summary>
        /// Copies only pp's scalar fields into a new Product, so pp's sub-products are not carried
        /// over.
        /// </summary>
        public void AddProduct(Product pp)
        {
            foreach (Product p in Products)
            {
                if (p.RefNB == pp.RefNB && p.Designation == pp.Designation && p.Description == pp.Description && p.Price == pp.Price && p.Custom == pp.Custom)
                {
                    p.Count += pp.Count;
                    return;
                }
            }
            Product tmp = new Product(pp.RefNB, pp.Designation, pp.Description, pp.Price, pp.Custom);
            tmp.Count = pp.Count;
            tmp.pindex = Products.Count + 1;
            this.Products.Add(tmp);
        }
        /// <summary>
        /// Also requires the same number of sub-products, matched pairwise by position on the same
        /// five fields. On a match, the line and each of its sub-products rise by count.
        /// </summary>
        public void AddProducts(Product mp, int count)
        {
            bool add = true;
            foreach (Product p in Products)
            {
                if (p.RefNB == mp.RefNB && p.Designation == mp.Designation && p.Description == mp.Description && p.Price == mp.Price && p.Custom == mp.Custom && mp.Products.Count == p.Products.Count)
                {
                    add = true;
                    for (int counter = 0; counter < p.Products.Count; counter++)
                    {
                        if (p.Products[counter].RefNB != mp.Products[counter].RefNB || p.Products[counter].Designation != mp.Products[counter].Designation || p.Products[counter].Description != mp.Products[counter].Description || p.Products[counter].Price != mp.Products[counter].Price || p.Products[counter].Custom != mp.Products[counter].Custom)
                            add = false;
                    }
                    if (add)
                    {
                        p.Count += count;
                        foreach (Product sp in p.Products)
                        {
                            sp.Count += count;
                        }
                        return;
                    }
                }
            }

            // With no match, mp itself is stored rather than a copy, and its Count and pindex are
            // overwritten.
            Product tmp = mp;
            tmp.Count = count;
            tmp.pindex = Products.Count + 1;
            this.Products.Add(tmp);
        }
        /// <summary>
        /// Considers only lines without sub-products. Composite lines go through RemoveProducts.
        /// </summary>
        public void RemoveProduct(string refNB, string Designation)
        {
            foreach (Product p in Products)
            {
                if (p.Products.Count == 0)
                {
                    if (p.RefNB == refNB && p.Designation == Designation)
                    {
                        if (p.Count > 1)
                        {
                            p.Count--;
                            return;
                        }

                        // Each change is followed at once by return, since continuing the foreach
                        // after Remove would throw.
                        int tmpindex = Products.IndexOf(p);
                        Renum(tmpindex);
                        Products.Remove(p);
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Matches composites by their sub-product references joined as JoinProds does, e.g. "A,B".
        /// A count above one drops by one on the line and on each sub-product.
        /// </summary>
        public void RemoveProducts(string refNB, string Designation)
        {
            string tmprefnb = "";
            foreach (Product p in Products)
            {
                if (p.Products.Count > 0)
                {
                    tmprefnb = "";
                    foreach (Product sp in p.Products)
                    {
                        tmprefnb += sp.RefNB + ",";
                    }
                    tmprefnb = tmprefnb.TrimEnd(',');
                    if (tmprefnb == refNB && p.Designation == Designation)
                    {
                        if (p.Count > 1)
                        {
                            p.Count--;
                            foreach (Product sp in p.Products)
                                sp.Count--;
                            return;
                        }

                        int tmpindex = Products.IndexOf(p);
                        Renum(tmpindex);
                        Products.Remove(p);
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// A refnb with a comma, e.g. "A,B", is treated as a composite. A baza line matches when
        /// its RefNB is the first part, it has exactly that many sub-products, and each has the
        /// part at its position and the given designation; all counts then rise by one. A single
        /// reference only finds a baza line and leaves counts unchanged.
        /// </summary>
        public int CheckProduct(string refnb, string designation)
        {
            string[] tmp = refnb.Split(',');
            if (tmp.GetUpperBound(0) > 0)
            {
                bool write = true;
                int tmpindex = 0;
                foreach (Product p in Products)
                {
                    if (p.RefNB == tmp[0] && p.Designation == designation && p.Custom == Product.type.baza && p.Products.Count==tmp.Length)
                    {
                        write = true;
                        for (int counter = 0; counter < p.Products.Count; counter++)
                        {
                            if (p.Products[counter].RefNB != tmp[counter] || p.Products[counter].Designation != designation)
                                write = false;
                        }
                        if (write)
                        {
                            p.Count++;
                            foreach (Product sp in p.Products)
                                sp.Count++;
                            return tmpindex;
                        }
                    }
                    tmpindex++;
                }
            }
            else
                for (int lp = 0; lp < Products.Count; lp++)
                {
                    if (refnb == Products[lp].RefNB && designation == Products[lp].Designation && Products[lp].Custom == Product.type.baza)
                        return lp;
                }
            return -1;
        }
        /// <summary>
        /// Matches any kind through JoinProds, so "A" finds a single line and "A,B" a composite.
        /// The matched line and its sub-products each gain one.
        /// </summary>
        public int CheckAndAdd(string refnb, string designation)
        {
            int tmpindex = 0;
            foreach (Product p in Products)
            {
                if (p.JoinProds() == refnb && p.Designation == designation)
                {
                    p.Count++;
                    foreach (Product sp in p.Products)
                         sp.Count++;

                    return tmpindex;
                }
                tmpindex++;
            }
            return -1;
        }
    }
}
