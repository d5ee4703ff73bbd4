// Stand-in for what a Tekla component makes (not Tekla's code). The host runs a component's own
// definition when it is inserted; the stand-in has no component engine, so the definitions are
// given to it: BaseComponent.Definitions maps a component's Name to a function (a test hook, filled
// like the Picker queue) that gets the inserted component, with its inputs, in the current work plane
// and returns the parts it makes. Insert puts those parts into the model as the component's children:
// GetChildren() of the component lists them.
using System;
using System.Collections.Generic;

namespace Tekla.Structures.Model
{
    public abstract partial class BaseComponent
    {
        /// <summary>Test hook: component definitions by Name.</summary>
        public static readonly Dictionary<string, Func<BaseComponent, IEnumerable<Part>>> Definitions =
            new Dictionary<string, Func<BaseComponent, IEnumerable<Part>>>();

        public override bool Insert()
        {
            if (!base.Insert()) return false;
            if (Definitions.TryGetValue(Name, out var definition))
                foreach (Part part in definition(this))
                {
                    part.FatherComponentId = Identifier.ID;
                    part.Insert();
                }
            return true;
        }
    }

    public abstract partial class Part
    {
        /// <summary>The component that made the part (0: none).</summary>
        internal int FatherComponentId;

        internal override bool HangsOn(int id) => FatherComponentId != 0 && FatherComponentId == id;
    }
}
