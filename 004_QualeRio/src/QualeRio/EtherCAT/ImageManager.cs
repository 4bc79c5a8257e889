/*
 * Keeps one image for each distinct slave product code and gives out that image's position in
 * ProdImageList, so a list view can show a product picture by index. dicImg maps a product code to
 * an index, and every path adds the image and its map entry together, so each stored index equals
 * that image's position. The constructor fills both from SlaveManager.t.DicSlave. Call
 * GetImageList again to rebuild them after the slave lists change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QualeRio.EtherCAT
{
    public class ImageManager : LazySingleTone<ImageManager>
    {
        /// <summary>
        /// An unknown product code reads as 0, which is the index of the first image added. The
        /// setter only repoints codes that are already mapped and ignores new ones.
        /// </summary>
        public int this[uint prodID]
        {
            get { if(dicImg.ContainsKey(prodID))return dicImg[prodID];else return 0; }
            set { if (dicImg.ContainsKey(prodID)) dicImg[prodID] = value; }
        }

        public ImageList ProdImageList = new ImageList();

        Dictionary<uint, int> dicImg = new Dictionary<uint, int>();

        public string defaultImageData = "424DD8020000000000003600000028000000100000000E0000000100180000000000A2020000120B0000120B0000000000000000000000FFFF00FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF700ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF7FFFFFFFFFFFFFFFFFFFFFFFF00ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00FFFF00FFFF00ADF7FFFFFFFFFFFF00FFFF00FFFF00ADF700ADF700FFFF00FFFFFFFFFFFFFFFF00ADF700FFFF00FFFF0000000000000000000000003B3B43FFFFFFFFFFFF202022000000FFFFFFFFFFFF0000000000000000000000003B3B43000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000FFFFFFFFFFFF000000000000000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF000000000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFF000000000000000000000000000000000000FFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFFFFFFFF3B3B43000000000000FFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000000000FFFFFFFFFFFFFFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFF000000FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF202022000000FFFFFFFFFFFF000000000000FFFFFFFFFFFF0000000000000000000000000000003B3B430000000000000000000000000000000000003B3B430000000000000000003B3B430000";

        

        public ImageManager()
        {
            GetImageList();
        }

        /// <summary>
        /// The index is taken from dicImg.Count before the entry is added, and that equals the
        /// current image count, so the new entry points at the image just appended. A code that is
        /// already mapped is skipped and keeps its first image.
        /// </summary>
        public void Add(SlaveInfo slave)
        {
            if (dicImg.ContainsKey(slave.ProductCode))return;
            
            ProdImageList.Images.Add(slave.image_prod);
            dicImg.Add(slave.ProductCode, dicImg.Count);
        }

        public void Clear()
        {
            ProdImageList.Images.Clear();
            dicImg.Clear();
        }

        /// <summary>
        /// Clears both maps first, then walks every network's slave list. Slaves without an image
        /// are skipped, so their product codes stay unmapped and read as 0 through the indexer.
        /// </summary>
        public void GetImageList()
        {
            Clear();
            try
            {
                foreach(KeyValuePair<int,List<SlaveInfo>> kvp in SlaveManager.t.DicSlave)
                {
                    List<SlaveInfo> slaveInfos = kvp.Value;

                    foreach (SlaveInfo slave in slaveInfos)
                    {
                        if (!dicImg.ContainsKey(slave.ProductCode))
                        {
                            if (slave.image_prod != null)
                            {
                                dicImg.Add(slave.ProductCode, dicImg.Count);
                                ProdImageList.Images.Add(slave.image_prod);
                            }
                        }
                    }

                    
                }
            }

            catch (InvalidOperationException)
            {
                // Either failure is logged and ends the walk early. Entries added before the
                // exception are kept.
                ElvaVia.Log.Add(new ElvaVia.LogInfo("ImageManager", "GetImageList", "Init Failed"));
            }

            catch (Exception ex)
            {
                ElvaVia.Log.Add(new ElvaVia.LogInfo("ImageManager", "GetImageList", ex));
            }


        }
    }
}
