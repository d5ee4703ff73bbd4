// Stand-in for Tekla.Structures.Catalogs (not Tekla's code): the material catalog. It holds the
// items in CatalogHandler.Materials, which tests fill (empty at start); it is reachable while a
// model is open (TEKLA_STANDIN_MODEL).
using System.Collections;
using System.Collections.Generic;

namespace Tekla.Structures.Catalogs
{
    public partial class MaterialItem
    {
        public enum MaterialItemTypeEnum { MATERIAL_STEEL, MATERIAL_CONCRETE, MATERIAL_TIMBER, MATERIAL_MISC }

        public string Name { get; set; } = "";
        public MaterialItemTypeEnum MaterialItemType { get; set; }
    }

    public partial class MaterialItemEnumerator : IEnumerator
    {
        private readonly List<MaterialItem> items;
        private int position = -1;
        internal MaterialItemEnumerator(List<MaterialItem> items) { this.items = items; }

        public object Current => items[position];
        public bool MoveNext() => ++position < items.Count;
        public void Reset() { position = -1; }
        public int GetSize() => items.Count;
    }

    public partial class CatalogHandler
    {
        /// <summary>Test hook: the catalog's materials.</summary>
        public static readonly List<MaterialItem> Materials = new List<MaterialItem>();

        public bool GetConnectionStatus() => new Model.Model().GetConnectionStatus();

        public MaterialItemEnumerator GetMaterialItems() => new MaterialItemEnumerator(new List<MaterialItem>(Materials));
    }
}
