/*
 * Pages through five sets of panels, showing one panel per set at a time: nine f2lCases, two
 * look2ollCases, twelve ollCases, two look2pllCases and five pllCases. Each set's only state is
 * the text of its page label. Every Next or Prev method matches that text exactly, hides the panel
 * for the current page, shows its neighbour and writes the new label, wrapping at both ends. The
 * methods take no arguments and are public, so they can be wired to UI button clicks. Nothing
 * checks which panel is active, so each label must start in step with its set's visible panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class FridrichNavigationScript : MonoBehaviour 
{
    public GameObject newsfridrichCanvas;
    
	/// <summary>
	/// Page label of the f2lCases set; fridrichCasesPageNext and fridrichCasesPagePrev read and
	/// rewrite it as "n/9".
	/// </summary>
	public Text fridrichText;
    /// <summary>
    /// Label "1/2" or "2/2" for the look2ollCases pair.
    /// </summary>
    public Text oll2lookText;
    /// <summary>
    /// Label "1/12" to "12/12" for ollCases1 to ollCases12.
    /// </summary>
    public Text ollText;
    /// <summary>
    /// Label "1/2" or "2/2" for the look2pllCases pair.
    /// </summary>
    public Text pll2lookText;
    /// <summary>
    /// Label "1/5" to "5/5" for pllCases1 to pllCases5.
    /// </summary>
    public Text pllText;

    /// <summary>
    /// f2lCasesN is the panel shown while fridrichText reads "N/9".
    /// </summary>
    public GameObject f2lCases1;
    public GameObject f2lCases2;
    public GameObject f2lCases3;
    public GameObject f2lCases4;
    public GameObject f2lCases5;
    public GameObject f2lCases6;
    public GameObject f2lCases7;
    public GameObject f2lCases8;
    public GameObject f2lCases9;

    /// <summary>
    /// The two look2ollCases panels alternate, and oll2lookText says which one is meant to be
    /// visible.
    /// </summary>
    public GameObject look2ollCases1;
    public GameObject look2ollCases2;

    /// <summary>
    /// ollCasesN is shown while ollText reads "N/12".
    /// </summary>
    public GameObject ollCases1;
    public GameObject ollCases2;
    public GameObject ollCases3;
    public GameObject ollCases4;
    public GameObject ollCases5;
    public GameObject ollCases6;
    public GameObject ollCases7;
    public GameObject ollCases8;
    public GameObject ollCases9;
    public GameObject ollCases10;
    public GameObject ollCases11;
    public GameObject ollCases12;

    /// <summary>
    /// The two look2pllCases panels alternate in the same way, tracked by pll2lookText.
    /// </summary>
    public GameObject look2pllCases1;
    public GameObject look2pllCases2;

    /// <summary>
    /// pllCasesN is shown while pllText reads "N/5".
    /// </summary>
    public GameObject pllCases1;
    public GameObject pllCases2;
    public GameObject pllCases3;
    public GameObject pllCases4;
    public GameObject pllCases5;

    /// <summary>
    /// Moves the f2lCases set forward one page. For example, "4/9" becomes "5/9", f2lCases4 is
    /// hidden and f2lCases5 is shown. A label that matches none of "1/9" to "9/9", even because of
    /// a stray space, leaves everything unchanged.
    /// </summary>
    public void fridrichCasesPageNext()
    {
        if (fridrichText.text == "1/9")
        {
            fridrichText.text = "2/9";
            // Hiding the current panel before showing the next keeps one f2lCases panel active, as
            // long as only one was active before the call.
            f2lCases1.SetActive(false);
            f2lCases2.SetActive(true);
            // This return is needed because the checks run in ascending order. Without it, the
            // label just set to "2/9" would match the next check, and the page would cascade
            // through every block back to "1/9".
            return;
        }

        if (fridrichText.text == "2/9")
        {
            fridrichText.text = "3/9";
            f2lCases2.SetActive(false);
            f2lCases3.SetActive(true);
            return;
        }

        if (fridrichText.text == "3/9")
        {
            fridrichText.text = "4/9";
            f2lCases3.SetActive(false);
            f2lCases4.SetActive(true);
            return;
        }

        if (fridrichText.text == "4/9")
        {
            fridrichText.text = "5/9";
            f2lCases4.SetActive(false);
            f2lCases5.SetActive(true);
            return;
        }

        if (fridrichText.text == "5/9")
        {
            fridrichText.text = "6/9";
            f2lCases5.SetActive(false);
            f2lCases6.SetActive(true);
            return;
        }
        if (fridrichText.text == "6/9")
        {
            fridrichText.text = "7/9";
            f2lCases6.SetActive(false);
            f2lCases7.SetActive(true);
            return;
        }
        if (fridrichText.text == "7/9")
        {
            fridrichText.text = "8/9";
            f2lCases7.SetActive(false);
            f2lCases8.SetActive(true);
            return;
        }
        if (fridrichText.text == "8/9")
        {
            fridrichText.text = "9/9";
            f2lCases8.SetActive(false);
            f2lCases9.SetActive(true);
            return;
        }

        // The last page wraps to the first, and no return is needed because no check follows.
        if (fridrichText.text == "9/9")
        {
            fridrichText.text = "1/9";
            f2lCases9.SetActive(false);
            f2lCases1.SetActive(true);
        }

    }


    /// <summary>
    /// Moves the f2lCases set back one page, the reverse of fridrichCasesPageNext. For example,
    /// "2/9" becomes "1/9", with f2lCases2 hidden and f2lCases1 shown.
    /// </summary>
    public void fridrichCasesPagePrev()
    {
        // The first page wraps round to the last.
        if (fridrichText.text == "1/9")
        {
            fridrichText.text = "9/9";
            f2lCases1.SetActive(false);
            f2lCases9.SetActive(true);
            // This return matters: the label now reads "9/9", which the final check below would
            // match and turn into "8/9".
            return;
        }

        if (fridrichText.text == "2/9")
        {
            fridrichText.text = "1/9";
            f2lCases2.SetActive(false);
            f2lCases1.SetActive(true);
            return;
        }

        if (fridrichText.text == "3/9")
        {
            fridrichText.text = "2/9";
            f2lCases3.SetActive(false);
            f2lCases2.SetActive(true);
            return;
        }

        if (fridrichText.text == "4/9")
        {
            fridrichText.text = "3/9";
            f2lCases4.SetActive(false);
            f2lCases3.SetActive(true);
            return;
        }

        if (fridrichText.text == "5/9")
        {
            fridrichText.text = "4/9";
            f2lCases5.SetActive(false);
            f2lCases4.SetActive(true);
            return;
        }
        if (fridrichText.text == "6/9")
        {
            fridrichText.text = "5/9";
            f2lCases6.SetActive(false);
            f2lCases5.SetActive(true);
            return;
        }
        if (fridrichText.text == "7/9")
        {
            fridrichText.text = "6/9";
            f2lCases7.SetActive(false);
            f2lCases6.SetActive(true);
            return;
        }
        if (fridrichText.text == "8/9")
        {
            fridrichText.text = "7/9";
            f2lCases8.SetActive(false);
            f2lCases7.SetActive(true);
            return;
        }
        // Going back from "9/9" needs no wrap; the return here only ends the method early.
        if (fridrichText.text == "9/9")
        {
            fridrichText.text = "8/9";
            f2lCases9.SetActive(false);
            f2lCases8.SetActive(true);
            return;
        }

    }

    /// <summary>
    /// With two pages, stepping forward from either one lands on the other, so this toggles between
    /// look2ollCases1 and look2ollCases2.
    /// </summary>
    public void oll2lookCasesPageNext()
    {
        if (oll2lookText.text == "1/2")
        {
            oll2lookText.text = "2/2";
            look2ollCases1.SetActive(false);
            look2ollCases2.SetActive(true);
            // Without this return, the label just set to "2/2" would match the next check and flip
            // straight back to "1/2".
            return;
        }

        if (oll2lookText.text == "2/2")
        {
            oll2lookText.text = "1/2";
            look2ollCases2.SetActive(false);
            look2ollCases1.SetActive(true);
            return;
        }
    }


    /// <summary>
    /// This has the same body as oll2lookCasesPageNext, because on two pages going back also means
    /// switching to the other page.
    /// </summary>
    public void oll2lookCasesPagePrev()
    {
        if (oll2lookText.text == "1/2")
        {
            oll2lookText.text = "2/2";
            look2ollCases1.SetActive(false);
            look2ollCases2.SetActive(true);
            return;
        }

        if (oll2lookText.text == "2/2")
        {
            oll2lookText.text = "1/2";
            look2ollCases2.SetActive(false);
            look2ollCases1.SetActive(true);
            return;
        }
    }

    /// <summary>
    /// Moves the ollCases set forward one page over twelve pages. For example, "9/12" becomes
    /// "10/12", with ollCases9 hidden and ollCases10 shown. As in fridrichCasesPageNext, each
    /// return stops the ascending checks from cascading.
    /// </summary>
    public void ollCasesPageNext()
    {
        // Matching the whole string keeps "1/12" apart from "11/12" and "12/12".
        if (ollText.text == "1/12") 
        {
            ollText.text = "2/12";
            ollCases1.SetActive(false);
            ollCases2.SetActive(true);
            return;
        }

        if (ollText.text == "2/12")
        {
            ollText.text = "3/12";
            ollCases2.SetActive(false);
            ollCases3.SetActive(true);
            return;
        }

        if (ollText.text == "3/12")
        {
            ollText.text = "4/12";
            ollCases3.SetActive(false);
            ollCases4.SetActive(true);
            return;
        }

        if (ollText.text == "4/12")
        {
            ollText.text = "5/12";
            ollCases4.SetActive(false);
            ollCases5.SetActive(true);
            return;
        }

        if (ollText.text == "5/12")
        {
            ollText.text = "6/12";
            ollCases5.SetActive(false);
            ollCases6.SetActive(true);
            return;
        }
        if (ollText.text == "6/12")
        {
            ollText.text = "7/12";
            ollCases6.SetActive(false);
            ollCases7.SetActive(true);
            return;
        }
        if (ollText.text == "7/12")
        {
            ollText.text = "8/12";
            ollCases7.SetActive(false);
            ollCases8.SetActive(true);
            return;
        }
        if (ollText.text == "8/12")
        {
            ollText.text = "9/12";
            ollCases8.SetActive(false);
            ollCases9.SetActive(true);
            return;
        }
        if (ollText.text == "9/12")
        {
            ollText.text = "10/12";
            ollCases9.SetActive(false);
            ollCases10.SetActive(true);
            return;
        }
        if (ollText.text == "10/12")
        {
            ollText.text = "11/12";
            ollCases10.SetActive(false);
            ollCases11.SetActive(true);
            return;
        }

        if (ollText.text == "11/12")
        {
            ollText.text = "12/12";
            ollCases11.SetActive(false);
            ollCases12.SetActive(true);
            return;
        }

        // The last page, "12/12", wraps to "1/12".
        if (ollText.text == "12/12")
        {
            ollText.text = "1/12";
            ollCases12.SetActive(false);
            ollCases1.SetActive(true);
        }

    }


    /// <summary>
    /// Moves the ollCases set back one page. For example, "10/12" becomes "9/12", with ollCases10
    /// hidden and ollCases9 shown.
    /// </summary>
    public void ollCasesPagePrev()
    {
        if (ollText.text == "1/12")
        {
            ollText.text = "12/12";
            ollCases1.SetActive(false);
            ollCases12.SetActive(true);
            // Without this return, the new "12/12" would match the final check and drop straight
            // to "11/12".
            return;
        }

        if (ollText.text == "2/12")
        {
            ollText.text = "1/12";
            ollCases2.SetActive(false);
            ollCases1.SetActive(true);
            return;
        }

        if (ollText.text == "3/12")
        {
            ollText.text = "2/12";
            ollCases3.SetActive(false);
            ollCases2.SetActive(true);
            return;
        }

        if (ollText.text == "4/12")
        {
            ollText.text = "3/12";
            ollCases4.SetActive(false);
            ollCases3.SetActive(true);
            return;
        }

        if (ollText.text == "5/12")
        {
            ollText.text = "4/12";
            ollCases5.SetActive(false);
            ollCases4.SetActive(true);
            return;
        }
        if (ollText.text == "6/12")
        {
            ollText.text = "5/12";
            ollCases6.SetActive(false);
            ollCases5.SetActive(true);
            return;
        }
        if (ollText.text == "7/12")
        {
            ollText.text = "6/12";
            ollCases7.SetActive(false);
            ollCases6.SetActive(true);
            return;
        }
        if (ollText.text == "8/12")
        {
            ollText.text = "7/12";
            ollCases8.SetActive(false);
            ollCases7.SetActive(true);
            return;
        }
        if (ollText.text == "9/12")
        {
            ollText.text = "8/12";
            ollCases9.SetActive(false);
            ollCases8.SetActive(true);
            return;
        }
        if (ollText.text == "10/12")
        {
            ollText.text = "9/12";
            ollCases10.SetActive(false);
            ollCases9.SetActive(true);
            return;
        }
        if (ollText.text == "11/12")
        {
            ollText.text = "10/12";
            ollCases11.SetActive(false);
            ollCases10.SetActive(true);
            return;
        }

        if (ollText.text == "12/12")
        {
            ollText.text = "11/12";
            ollCases12.SetActive(false);
            ollCases11.SetActive(true);
            return;
        }

    }

    /// <summary>
    /// Toggles between look2pllCases1 and look2pllCases2 in the same way as oll2lookCasesPageNext.
    /// </summary>
    public void pll2lookCasesPageNext()
    {
        if (pll2lookText.text == "1/2")
        {
            pll2lookText.text = "2/2";
            look2pllCases1.SetActive(false);
            look2pllCases2.SetActive(true);
            return;
        }

        if (pll2lookText.text == "2/2")
        {
            pll2lookText.text = "1/2";
            look2pllCases2.SetActive(false);
            look2pllCases1.SetActive(true);
            return;
        }
    }


    /// <summary>
    /// This is identical to pll2lookCasesPageNext; with two pages, either direction reaches the
    /// other one.
    /// </summary>
    public void pll2lookCasesPagePrev()
    {
        if (pll2lookText.text == "1/2")
        {
            pll2lookText.text = "2/2";
            look2pllCases1.SetActive(false);
            look2pllCases2.SetActive(true);
            return;
        }

        if (pll2lookText.text == "2/2")
        {
            pll2lookText.text = "1/2";
            look2pllCases2.SetActive(false);
            look2pllCases1.SetActive(true);
            return;
        }
    }


    /// <summary>
    /// This is the five-page version of the same forward step. For example, "3/5" becomes "4/5",
    /// with pllCases3 hidden and pllCases4 shown, and "5/5" wraps to "1/5".
    /// </summary>
    public void pllCasesPageNext()
    {
        if (pllText.text == "1/5")
        {
            pllText.text = "2/5";
            pllCases1.SetActive(false);
            pllCases2.SetActive(true);
            return;
        }

        if (pllText.text == "2/5")
        {
            pllText.text = "3/5";
            pllCases2.SetActive(false);
            pllCases3.SetActive(true);
            return;
        }

        if (pllText.text == "3/5")
        {
            pllText.text = "4/5";
            pllCases3.SetActive(false);
            pllCases4.SetActive(true);
            return;
        }

        if (pllText.text == "4/5")
        {
            pllText.text = "5/5";
            pllCases4.SetActive(false);
            pllCases5.SetActive(true);
            return;
        }

        // No return is needed after the wrap, since this is the last check.
        if (pllText.text == "5/5")
        {
            pllText.text = "1/5";
            pllCases5.SetActive(false);
            pllCases1.SetActive(true);
        }

    }


    /// <summary>
    /// Steps the pllCases set back one page. "1/5" wraps to "5/5", and that block's return keeps
    /// the final "5/5" check from turning it straight into "4/5".
    /// </summary>
    public void pllCasesPagePrev()
    {
        if (pllText.text == "1/5")
        {
            pllText.text = "5/5";
            pllCases1.SetActive(false);
            pllCases5.SetActive(true);
            return;
        }

        if (pllText.text == "2/5")
        {
            pllText.text = "1/5";
            pllCases2.SetActive(false);
            pllCases1.SetActive(true);
            return;
        }

        if (pllText.text == "3/5")
        {
            pllText.text = "2/5";
            pllCases3.SetActive(false);
            pllCases2.SetActive(true);
            return;
        }

        if (pllText.text == "4/5")
        {
            pllText.text = "3/5";
            pllCases4.SetActive(false);
            pllCases3.SetActive(true);
            return;
        }

        if (pllText.text == "5/5")
        {
            pllText.text = "4/5";
            pllCases5.SetActive(false);
            pllCases4.SetActive(true);
            return;
        }
    }



}
