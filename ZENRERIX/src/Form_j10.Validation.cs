using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Tekla.Structures.Dialog;

namespace ZENRERIX
{
    public partial class Form_j10 : ApplicationFormBase
    {
        /// <summary>
        /// Checks the dialog fields in a fixed order and stops at the first failure. It shows one
        /// warning, moves focus to that field and returns false. Returns true only if every check
        /// passes, so the order of the checks decides which field the user is sent to first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool tQxHOZJrb()
        {
            // Each field check runs the same three steps: test the field's text, show the message
            // for that field's string id, then pass the field to no before returning false. Add a
            // new check in the same form and at the place in the sequence where it should be
            // reported.
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(fTT65UlW7), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27192)));
                no(fTT65UlW7);
                return false;
            }
            // Text checks come in two kinds. Some fields only have to be non-empty. Others have to
            // satisfy np, and an empty field counts as a failure only if np rejects it.
            if (!np(bQv7AxIdElVglgkiZds(mv)))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27226)));
                no(mv);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(gLKcWQdn3), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27264)));
                no(gLKcWQdn3);
                return false;
            }
            if (!np(bQv7AxIdElVglgkiZds(mu)))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27298)));
                no(mu);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(q2mScDYoX), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27336)));
                no(q2mScDYoX);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(ms), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27366)));
                no(ms);
                return false;
            }
            if (!np(bQv7AxIdElVglgkiZds(vdP58muDc)))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27396)));
                no(vdP58muDc);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(y3SRTJRKxd), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27426)));
                no(y3SRTJRKxd);
                return false;
            }
            if (!np(bQv7AxIdElVglgkiZds(nR7RMP7OWi)))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27460)));
                no(nR7RMP7OWi);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(VQERqsdQ8I), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27498)));
                no(VQERqsdQ8I);
                return false;
            }
            if (!np(bQv7AxIdElVglgkiZds(VOlRW7tv3Y)))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27532)));
                no(VOlRW7tv3Y);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(NuyRu0jlOa), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27570)));
                no(NuyRu0jlOa);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(pGsRNISHBF), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27600)));
                no(pGsRNISHBF);
                return false;
            }
            if (!np(bQv7AxIdElVglgkiZds(ZYCR8BuQGC)))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27630)));
                no(ZYCR8BuQGC);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(MkRRVB8jws), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27660)));
                no(MkRRVB8jws);
                return false;
            }
            if (!np(bQv7AxIdElVglgkiZds(my)))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27692)));
                no(my);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(mx), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27728)));
                no(mx);
                return false;
            }
            if (!np(bQv7AxIdElVglgkiZds(Q6SRREPEZU)))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27760)));
                no(Q6SRREPEZU);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(fZOzScc1E), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27796)));
                no(fZOzScc1E);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(s8tIpu0Ik), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27824)));
                no(s8tIpu0Ik);
                return false;
            }
            if (!np(bQv7AxIdElVglgkiZds(kRFDtTc9B)))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27852)));
                no(kRFDtTc9B);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(CLURO7dtqi), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27880)));
                no(CLURO7dtqi);
                return false;
            }
            // These three sizes must be strictly positive. A value of zero fails just as a
            // negative value does.
            if (MsPZMnI6NZShAPiuC4K(bQv7AxIdElVglgkiZds(odNRAhSTvn)) <= 0.0)
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27906)));
                no(odNRAhSTvn);
                return false;
            }
            if (MsPZMnI6NZShAPiuC4K(bQv7AxIdElVglgkiZds(rgrRmIiZR2)) <= 0.0)
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27930)));
                no(rgrRmIiZR2);
                return false;
            }
            if (MsPZMnI6NZShAPiuC4K(bQv7AxIdElVglgkiZds(mp)) <= 0.0)
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27954)));
                no(mp);
                return false;
            }
            // Zero is allowed here and passes. Any other value must be at least 500. For example,
            // 0 passes, 500 passes, 499.9 fails and -1 fails. This differs from the list entries
            // below, where zero is rejected.
            double length = MsPZMnI6NZShAPiuC4K(bQv7AxIdElVglgkiZds(tjqR4BS5mo));
            if (length < 0.0 || (length < 500.0 && length > 0.0))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27984)));
                no(tjqR4BS5mo);
                return false;
            }
            // nq turns the field's text into a list of values, and each entry must be at least
            // 500. An empty list passes, because the loop never runs. The loop counts from 1, so
            // the entry checked each time is values[index - 1]. A change to the loop bounds has to
            // keep that offset.
            double[] values = (double[]) nq(bQv7AxIdElVglgkiZds(YX2smx3BT));
            for (int index = 1; index <= values.Length; index++)
            {
                if (values[index - 1] < 500.0)
                {
                    GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(28012)));
                    no(YX2smx3BT);
                    return false;
                }
            }
            // The limit here is exclusive, so the value must be greater than 20. A value of
            // exactly 20.0 fails.
            if (MsPZMnI6NZShAPiuC4K(bQv7AxIdElVglgkiZds(Chq3R3yuE)) <= 20.0)
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(28038)));
                no(Chq3R3yuE);
                return false;
            }
            if (MsPZMnI6NZShAPiuC4K(bQv7AxIdElVglgkiZds(mq)) <= 20.0)
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(28066)));
                no(mq);
                return false;
            }
            // The value must be greater than 40. A value of exactly 40.0 fails. The last two
            // checks use the same limit of 40 as each other, and the two before them share the
            // limit of 20.
            if (MsPZMnI6NZShAPiuC4K(bQv7AxIdElVglgkiZds(A3JRpD46Et)) <= 40.0)
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(28094)));
                no(A3JRpD46Et);
                return false;
            }
            if (MsPZMnI6NZShAPiuC4K(bQv7AxIdElVglgkiZds(ne)) <= 40.0)
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(28122)));
                no(ne);
                return false;
            }
            return true;
        }
    }
}
