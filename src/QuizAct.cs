/*
 * Defines many small MonoBehaviour components, each with one public parameterless OpenReference
 * method. That method hands a fixed web address to Application.OpenURL, which on most platforms
 * opens it in the default browser. The classes have no fields and share no code beyond
 * MonoBehaviour, so each address lives only inside its own class. Several classes pass identical
 * addresses, so updating one reference can mean editing several classes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class AAPQ10OpenLink : MonoBehaviour
{


    /// <summary>
    /// Public, void and parameterless, so a UI Button's OnClick list in the Inspector can target
    /// it; every class in this file has the same shape.
    /// </summary>
    public void OpenReference()
    {
        // One of seven classes opening this address, together with AAPQ2OpenLink, AAPQ4OpenLink,
        // AAPQ6OpenLink, AAPQ8OpenLink, AAPQ12OpenLink and AAPQ13OpenLink.
        Application.OpenURL("https://www.liveabout.com/frequently-asked-questions-about-your-period-3196671");
    }
}

public class AAPQ11OpenLink : MonoBehaviour
{
    
    public void OpenReference()
    {
        // One of six classes opening this address, together with AAPQ1OpenLink, AAPQ3OpenLink,
        // AAPQ5OpenLink, AAPQ7OpenLink and AAPQ9OpenLink.
        Application.OpenURL("https://always.com/en-us/tips-and-advice/your-first-period/10-common-period-questions");
    }
}

public class AAPQ12OpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // Same address as AAPQ10OpenLink and its group.
        Application.OpenURL("https://www.liveabout.com/frequently-asked-questions-about-your-period-3196671");
    }
}

public class AAPQ13OpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // Also in the AAPQ10OpenLink group.
        Application.OpenURL("https://www.liveabout.com/frequently-asked-questions-about-your-period-3196671");
    }
}

public class AAPQ14OpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // Opens a page that no other class here uses.
        Application.OpenURL("https://www.ubykotex.com/en-us/periods/puberty/first-period");
    }
}

public class AAPQ15OpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // Also a page of its own; this class and AAPQ14OpenLink are the only AAPQ classes outside
        // the two shared groups.
        Application.OpenURL("https://kidshealth.org/en/kids/when-period.html");
    }
}

public class AAPQ1OpenLink : MonoBehaviour
{
   

    public void OpenReference()
    {
        // In the AAPQ11OpenLink group.
        Application.OpenURL("https://always.com/en-us/tips-and-advice/your-first-period/10-common-period-questions");
    }
}

public class AAPQ2OpenLink : MonoBehaviour
{
   

    public void OpenReference()
    {
        // In the AAPQ10OpenLink group.
        Application.OpenURL("https://www.liveabout.com/frequently-asked-questions-about-your-period-3196671");
    }
}

public class AAPQ3OpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // In the AAPQ11OpenLink group.
        Application.OpenURL("https://always.com/en-us/tips-and-advice/your-first-period/10-common-period-questions");
    }
}

public class AAPQ4OpenLink : MonoBehaviour
{
    public void OpenReference()
    {
        // In the AAPQ10OpenLink group.
        Application.OpenURL("https://www.liveabout.com/frequently-asked-questions-about-your-period-3196671");
    }
}

public class AAPQ5OpenLink : MonoBehaviour
{
    public void OpenReference()
    {
        // In the AAPQ11OpenLink group.
        Application.OpenURL("https://always.com/en-us/tips-and-advice/your-first-period/10-common-period-questions");
    }
}

public class AAPQ6OpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // In the AAPQ10OpenLink group.
        Application.OpenURL("https://www.liveabout.com/frequently-asked-questions-about-your-period-3196671");
    }
}

public class AAPQ7OpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // In the AAPQ11OpenLink group.
        Application.OpenURL("https://always.com/en-us/tips-and-advice/your-first-period/10-common-period-questions");
    }
}

public class AAPQ8OpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // In the AAPQ10OpenLink group.
        Application.OpenURL("https://www.liveabout.com/frequently-asked-questions-about-your-period-3196671");
    }
}

public class AAPQ9OpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // In the AAPQ11OpenLink group, its last member in file order.
        Application.OpenURL("https://always.com/en-us/tips-and-advice/your-first-period/10-common-period-questions");
    }
}

public class AcneOpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // From here on, each class opens an address of its own unless a comment names the classes
        // that share it.
        Application.OpenURL("https://kidshealth.org/en/kids/acne.html");
    }
}

public class AlcoholOpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        Application.OpenURL("https://www.hindustantimes.com/health/drinking-alcohol-during-period-may-raise-pms-risk-here-s-how-to-ease-pain/story-nAJFhyLJQG9PWVUpKD60HI.html");
    }
}

public class BananasOpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        Application.OpenURL("https://ask4ufe.com/10-foods-to-help-with-menstrual-cramps/");
    }
}

public class BreastOpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        Application.OpenURL("https://www.girlology.com/what-expect-when-your-breasts-bud");
    }
}

public class BroccoliOpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // Same page as DarkCOpenLink; the two addresses differ only in the slide query value.
        Application.OpenURL("https://www.shape.com.sg/food/7-best-foods-eat-when-you-have-your-period/?slide=6");
    }
}

public class CDrinksOpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // Shares this exact address with DProductsOpenLink, FriedFoodsOpenLink and
        // RGrainsOpenLink.
        Application.OpenURL("https://www.bebeautiful.in/lifestyle/health-and-fitness/8-foods-to-avoid-during-your-period");
    }
}

public class DarkCOpenLink : MonoBehaviour
{

    public void OpenReference()
    {
        // Pairs with BroccoliOpenLink, so keep the base page in step if either address changes.
        Application.OpenURL("https://www.shape.com.sg/food/7-best-foods-eat-when-you-have-your-period/?slide=8");
    }
}

public class DProductsOpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // Same address as CDrinksOpenLink.
        Application.OpenURL("https://www.bebeautiful.in/lifestyle/health-and-fitness/8-foods-to-avoid-during-your-period");
    }
}

public class DWaterOpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // No other class opens this address.
        Application.OpenURL("https://www.mayoclinic.org/healthy-lifestyle/nutrition-and-healthy-eating/in-depth/water/art-20044256");
    }
}

public class FFishOpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        Application.OpenURL("https://www.glamour.com/story/what-to-eat-on-period");
    }
}

public class FriedFoodsOpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // Same address as CDrinksOpenLink.
        Application.OpenURL("https://www.bebeautiful.in/lifestyle/health-and-fitness/8-foods-to-avoid-during-your-period");
    }
}

public class HipsOpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        Application.OpenURL("https://always.com/en-us/tips-and-advice/puberty-101/puberty-in-girls-talking-about-changes");
    }
}

public class LegsOpenLink : MonoBehaviour
{

    public void OpenReference()
    {
        Application.OpenURL("https://www.girlology.com/puberty-timeline-girls");
    }
}

public class M1OpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // Identical to M2OpenLink's address; M4OpenLink opens the same path without the extra
        // query parameter carried here.
        Application.OpenURL("https://www.rappler.com/move-ph/issues/gender-issues/93686-menstruation-hygiene-myths?fbclid=IwAR17SN0W3Exygi5Z_uo6M5tuTt8PJHNgXtvHxf0_GNTy0OwoPqLczwIs4c4");
    }
}

public class M2OpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // Same address as M1OpenLink.
        Application.OpenURL("https://www.rappler.com/move-ph/issues/gender-issues/93686-menstruation-hygiene-myths?fbclid=IwAR17SN0W3Exygi5Z_uo6M5tuTt8PJHNgXtvHxf0_GNTy0OwoPqLczwIs4c4");
    }
}

public class M3OpenLink : MonoBehaviour
{
    

    public void OpenReference()
    {
        Application.OpenURL("https://www.menstrupedia.com/articles/physiology/menstruation-last");
    }
}

public class M4OpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // Same path as M1OpenLink and M2OpenLink, minus their query string.
        Application.OpenURL("https://www.rappler.com/move-ph/issues/gender-issues/93686-menstruation-hygiene-myths");
    }
}

public class M5OpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        Application.OpenURL("https://food.ndtv.com/health/heres-why-you-shouldnt-consume-cold-foods-and-drinks-while-you-are-on-your-periods-1807438");
    }
}


public class M6OpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        Application.OpenURL("https://www.boldsky.com/health/wellness/2013/weight-lifting-while-menstruating-033924.html");
    }
}

public class PadsOpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // No other class opens this address.
        Application.OpenURL("http://www.theperiodblog.com/how-to-guides/how-often-should-you-change-your-pad/");
    }
}

public class PFoodsOpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        Application.OpenURL("https://thethirty.byrdie.com/best-foods-to-eat-on-your-period/slide6");
    }
}

public class PHairOpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // The address already contains percent-escaped spaces and a '#' fragment, so keep that
        // encoding intact when editing it.
        Application.OpenURL("https://www.glowm.com/section_view/heading/Physiology%20of%20Puberty/item/285#19621");
    }
}

public class PouchOpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        Application.OpenURL("https://kidshealth.org/en/teens/supplies.html");
    }
}

public class RGrainsOpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // Same address as CDrinksOpenLink.
        Application.OpenURL("https://www.bebeautiful.in/lifestyle/health-and-fitness/8-foods-to-avoid-during-your-period");
    }
}

public class SanitizerOpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // Points at a PDF file rather than an HTML page.
        Application.OpenURL("https://www.cdc.gov/handwashing/pdf/hand-sanitizer-factsheet.pdf");
    }
}

public class SFoodsOpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        Application.OpenURL("https://www.bustle.com/articles/99636-7-foods-that-may-make-your-period-worse-because-nobody-wants-more-cramps");
    }
}

public class SnacksOpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        Application.OpenURL("https://www.kaylaitsines.com/blogs/lifestyle/19119127-best-foods-to-eat-when-you-have-your-period");
    }
}

public class TissueOpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        Application.OpenURL("http://www.brooklynabortionclinic.nyc/genital-hygiene-how-to-keep-your-genitals-clean/");
    }
}

public class UnderarmOpenLink : MonoBehaviour
{


    public void OpenReference()
    {
        // Like most classes after AcneOpenLink, this address is used by this class alone.
        Application.OpenURL("https://youngwomenshealth.org/2010/04/21/puberty/");
    }
}
