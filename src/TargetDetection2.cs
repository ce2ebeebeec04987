/*
 * Counts how many numbered field strips the object carrying this script has passed over, and
 * lights one more progress-bar segment for each. OnTriggerEnter keeps the last two objects touched
 * in previous and current. Touching a side object right after a patch switches off that patch's
 * indicator. Touching an indicator changes how the matching strip looks, based on the level
 * number, and raises the shared static count. Update compares count with total every frame and,
 * once they match, enables the parking colliders. Start must run before any trigger so that count
 * and total begin at 0 and 57.
 */
using UnityEngine;

/// <summary>
/// Unity calls OnTriggerEnter only when this object's collider meets a trigger collider and at
/// least one of the pair has a Rigidbody, so the patches, indicators and side objects must carry
/// colliders in the scene.
/// </summary>
public class TargetDetection2 : MonoBehaviour {

/// <summary>
/// Patch N, indicator N, trail N and plant N belong together only by their shared number, and
/// nothing else links them. Each patch is used twice: its texture is changed when its indicator
/// counts, and touching it just before a side object switches that indicator off. Adding a strip
/// means adding a field to each list and a matching block in OnTriggerEnter.
/// </summary>
public GameObject patch1, patch2, patch3, patch4, patch5, patch6, patch7, patch8, patch9, patch10, patch11, patch12, patch13, patch14, patch15, patch16, patch17, patch18, patch19, patch20, patch21, patch22, patch23, patch24, patch25, patch26, patch27, patch28, patch29, patch30, patch31, patch32, patch33, patch34, patch35, patch36, patch37, patch38, patch39, patch40, patch41, patch42, patch43, patch44, patch45, patch46, patch47, patch48, patch49, patch50, patch51, patch52, patch53, patch54, patch55, patch56, patch57;
/// <summary>
/// There are 59 indicators against 57 patches. Each of indicator1 to indicator57 needs a
/// BoxCollider, because the side check reads it through GetComponent. If one is missing,
/// GetComponent returns null and the enabled assignment throws as soon as that check matches.
/// </summary>
public GameObject indicator1, indicator2, indicator3, indicator4, indicator5, indicator6, indicator7, indicator8, indicator9, indicator10, indicator11, indicator12, indicator13, indicator14, indicator15, indicator16, indicator17, indicator18, indicator19, indicator20, indicator21, indicator22, indicator23, indicator24, indicator25, indicator26, indicator27, indicator28, indicator29, indicator30, indicator31, indicator32, indicator33, indicator34, indicator35, indicator36, indicator37, indicator38, indicator39, indicator40, indicator41, indicator42, indicator43, indicator44, indicator45, indicator46, indicator47, indicator48, indicator49, indicator50, indicator51, indicator52, indicator53, indicator54, indicator55, indicator56, indicator57, indicator58, indicator59;
/// <summary>
/// A trail is shown only on levels 9 to 11, when its strip's indicator is entered. Nothing in this
/// file hides it again, so a shown trail stays visible for the rest of the scene.
/// </summary>
public GameObject trail1, trail2, trail3, trail4, trail5, trail6, trail7, trail8, trail9, trail10, trail11, trail12, trail13, trail14, trail15, trail16, trail17, trail18, trail19, trail20, trail21, trail22, trail23, trail24, trail25, trail26, trail27, trail28, trail29, trail30, trail31, trail32, trail33, trail34, trail35, trail36, trail37, trail38, trail39, trail40, trail41, trail42, trail43, trail44, trail45, trail46, trail47, trail48, trail49, trail50, trail51, trail52, trail53, trail54, trail55, trail56, trail57, trail58, trail59;
/// <summary>
/// Each plant is hidden on levels 9 to 11 at the same moment its trail is shown, so the two always
/// change together for a given strip.
/// </summary>
public GameObject plant1, plant2, plant3, plant4, plant5, plant6, plant7, plant8, plant9, plant10, plant11, plant12, plant13, plant14, plant15, plant16, plant17, plant18, plant19, plant20, plant21, plant22, plant23, plant24, plant25, plant26, plant27, plant28, plant29, plant30, plant31, plant32, plant33, plant34, plant35, plant36, plant37, plant38, plant39, plant40, plant41, plant42, plant43, plant44, plant45, plant46, plant47, plant48, plant49, plant50, plant51, plant52, plant53, plant54, plant55, plant56, plant57, plant58, plant59;
/// <summary>
/// leftSide and rightSide are compared by reference against the touched object. previous and
/// current are public and so show the last two touched objects in the Inspector. parking and
/// parkingRef must each have a BoxCollider for Update to enable.
/// </summary>
public GameObject leftSide, rightSide, previous, current, parking, parkingRef;
/// <summary>
/// texture is applied on levels 3 to 5 and secondTexture on levels 6 to 8, in both cases as the
/// main texture of the strip's material.
/// </summary>
public Texture texture, secondTexture;
/// <summary>
/// Segments are lit in the order strips are counted, not by strip number: the Nth strip counted
/// lights index N-1, whichever strip it was. Counting all 57 strips therefore needs at least 57
/// entries, index 0 to 56.
/// </summary>
public GameObject[] ploughBar;

/// <summary>
/// Because count is static, every TargetDetection2 shares it, and loading a scene does not clear
/// it; only Start sets it back to 0. OnTriggerEnter raises it by one for each counted strip, and
/// Update reads it.
/// </summary>
public static int count;
/// <summary>
/// The number of counted strips that Update waits for before it opens the parking. Start sets it
/// back to 57.
/// </summary>
public static int total = 57;

/// <summary>
/// Resets both statics so that a freshly loaded level starts with no strips counted, whatever the
/// previous run left behind.
/// </summary>
void Start () {
// OnTriggerEnter makes the same copy before it reads previous, so the first side check sees
// whatever current held from the Inspector. For example, if current was set to patch3 and the
// first thing touched is leftSide, indicator3 is switched off.
previous = current;
count = 0;
total = 57;
}

/// <summary>
/// Once count equals total, both parking colliders are enabled again on every frame, which does no
/// further harm. Each of indicators 1 to 57 counts once, so count stops at 57.
/// </summary>
void Update () {

	// Counting goes up one step at a time from 0, so this test first passes on the frame after the
	// 57th strip is counted. It is an equality test and not a threshold.
	if(count == total){
		// GetComponent returns null if parking or parkingRef has no BoxCollider, and this
		// assignment would then throw on every frame in which the counts match.
		parking.GetComponent<BoxCollider>().enabled = true;
        parkingRef.GetComponent<BoxCollider>().enabled = true;

	}
}

/// <summary>
/// Each call runs three phases in a fixed order: the side check, then the indicator blocks, then
/// the collider switch-off. The touched object is compared with every indicator field in turn. When
/// the indicators are distinct objects, at most one block matches, so count rises by at most one
/// per call.
/// </summary>
void OnTriggerEnter (Collider col){
// This keeps count as it was on entry, so the last line can tell whether this call counted a
// strip.
int counted = count;
// Both prints run on every trigger entry, including entries that neither count nor change
// anything, so the console gets two lines per touch.
print("Application loaded level is: " + Application.loadedLevel);
print ("Touching: " + col.collider.name);
// previous has to be updated before current. For example, if patch12 was touched last and
// rightSide is touched now, previous becomes patch12 and current becomes rightSide, which is the
// pair the side check tests.
previous = current;
current = col.collider.gameObject;
// Only patches 1 to 57 are tested here. Once an indicator is switched off by this check, it raises
// no further OnTriggerEnter, so its strip cannot add to count. Nothing in this file enables it
// again.
if(col.collider.gameObject == leftSide || col.collider.gameObject == rightSide){
// GetComponent fetches the indicator's BoxCollider. Disabling it stops future entries, but it does
// not undo anything already done for that strip.
if(previous == patch1){indicator1.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch2){indicator2.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch3){indicator3.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch4){indicator4.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch5){indicator5.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch6){indicator6.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch7){indicator7.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch8){indicator8.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch9){indicator9.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch10){indicator10.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch11){indicator11.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch12){indicator12.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch13){indicator13.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch14){indicator14.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch15){indicator15.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch16){indicator16.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch17){indicator17.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch18){indicator18.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch19){indicator19.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch20){indicator20.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch21){indicator21.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch22){indicator22.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch23){indicator23.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch24){indicator24.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch25){indicator25.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch26){indicator26.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch27){indicator27.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch28){indicator28.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch29){indicator29.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch30){indicator30.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch31){indicator31.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch32){indicator32.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch33){indicator33.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch34){indicator34.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch35){indicator35.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch36){indicator36.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch37){indicator37.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch38){indicator38.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch39){indicator39.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch40){indicator40.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch41){indicator41.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch42){indicator42.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch43){indicator43.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch44){indicator44.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch45){indicator45.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch46){indicator46.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch47){indicator47.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch48){indicator48.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch49){indicator49.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch50){indicator50.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch51){indicator51.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch52){indicator52.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch53){indicator53.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch54){indicator54.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch55){indicator55.GetComponent<BoxCollider>().enabled = false;}
if(previous == patch56){indicator56.GetComponent<BoxCollider>().enabled = false;}
// There is no patch58 or patch59, so indicators 58 and 59 are never switched off by the side
// check.
if(previous == patch57){indicator57.GetComponent<BoxCollider>().enabled = false;}
}

// Every counted block follows the same steps: a level-dependent visual change for strip N, then
// one bar segment, then count++. On a level outside 3 to 11, only the bar segment and the count
// happen.
if(col.collider.gameObject == indicator1){
// Application.loadedLevel is the build index of the loaded scene. Levels 3, 4 and 5 swap the
// strip's main texture to texture.
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch1.renderer.material.mainTexture = texture;
}
// The three level ranges do not overlap, so at most one of the three visual changes happens in a
// single call.
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
// Only the block for indicator1 logs the level here. The other blocks make the same changes
// silently.
print("Loaded level is: " + Application.loadedLevel);
patch1.renderer.material.mainTexture = secondTexture;	
}
// On levels 9 to 11 the strip's look comes from switching objects rather than from a texture, so
// its patch keeps its material unchanged.
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail1.SetActive(true); plant1.SetActive(false);
}
// The index is count before the increment. If strip 1 is the third strip counted, count is 2 here
// and ploughBar[2] lights, not ploughBar[0].
ploughBar[count].SetActive(true);
// Only the first entry into this trigger counts, because a counted indicator is switched off at
// the end of this method.
count ++;
}

// This block matches indicator1's block exactly, except that it has no level print. The same holds
// for every later numbered block up to 57.
if(col.collider.gameObject == indicator2){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch2.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch2.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail2.SetActive(true); plant2.SetActive(false);
}
// If count has reached the array length, this line throws. Unity then logs the exception and skips
// the rest of the call, so count is not raised and the indicator's collider is not switched off.
ploughBar[count].SetActive(true);
count ++;
}

if(col.collider.gameObject == indicator3){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch3.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch3.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail3.SetActive(true); plant3.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}

if(col.collider.gameObject == indicator4){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch4.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch4.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail4.SetActive(true); plant4.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}

if(col.collider.gameObject == indicator5){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch5.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch5.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail5.SetActive(true); plant5.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}

if(col.collider.gameObject == indicator6){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch6.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch6.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail6.SetActive(true); plant6.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}

if(col.collider.gameObject == indicator7){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch7.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch7.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail7.SetActive(true); plant7.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}

if(col.collider.gameObject == indicator8){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch8.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch8.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail8.SetActive(true); plant8.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}

if(col.collider.gameObject == indicator9){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch9.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch9.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail9.SetActive(true); plant9.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}

if(col.collider.gameObject == indicator10){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch10.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch10.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail10.SetActive(true); plant10.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}

if(col.collider.gameObject == indicator11){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch11.renderer.material.mainTexture = texture;
}
// Levels 6 to 8 and 9 to 11 never overlap, so this else gives the same result as the separate ifs
// used in the other blocks.
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch11.renderer.material.mainTexture = secondTexture;	
} else
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail11.SetActive(true); plant11.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}

// Strip 12 follows the common pattern. For example, on level 5 with count at 11, entering
// indicator12 sets patch12's texture, lights ploughBar[11] and leaves count at 12.
if(col.collider.gameObject == indicator12){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch12.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch12.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail12.SetActive(true); plant12.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator13){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch13.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch13.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail13.SetActive(true); plant13.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator14){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch14.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch14.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail14.SetActive(true); plant14.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator15){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch15.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch15.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail15.SetActive(true); plant15.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator16){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch16.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch16.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail16.SetActive(true); plant16.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator17){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch17.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch17.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail17.SetActive(true); plant17.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator18){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch18.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch18.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail18.SetActive(true); plant18.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator19){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch19.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch19.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail19.SetActive(true); plant19.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator20){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch20.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch20.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail20.SetActive(true); plant20.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator21){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch21.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch21.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail21.SetActive(true); plant21.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
// The first level test shares a line with the indicator test here, but it is still inside the
// block and only runs when indicator22 was touched.
if(col.collider.gameObject == indicator22){if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch22.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch22.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail22.SetActive(true); plant22.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator23){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch23.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch23.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail23.SetActive(true); plant23.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator24){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch24.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch24.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail24.SetActive(true); plant24.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator25){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch25.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch25.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail25.SetActive(true); plant25.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator26){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch26.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch26.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail26.SetActive(true); plant26.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator27){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch27.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch27.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail27.SetActive(true); plant27.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator28){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch28.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch28.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail28.SetActive(true); plant28.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator29){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch29.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch29.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail29.SetActive(true); plant29.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator30){
// A worked case on level 4: entering indicator30 with count at 29 gives patch30 the texture,
// lights ploughBar[29] and makes count 30.
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch30.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch30.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail30.SetActive(true); plant30.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator31){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch31.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch31.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail31.SetActive(true); plant31.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator32){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch32.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch32.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail32.SetActive(true); plant32.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
// Like the block for indicator22, the level test is written on the same line as the indicator
// test, and the behaviour matches the other blocks.
if(col.collider.gameObject == indicator33){if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch33.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch33.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail33.SetActive(true); plant33.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator34){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch34.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch34.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail34.SetActive(true); plant34.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator35){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch35.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch35.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail35.SetActive(true); plant35.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator36){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch36.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch36.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail36.SetActive(true); plant36.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator37){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch37.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch37.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail37.SetActive(true); plant37.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator38){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch38.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch38.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail38.SetActive(true); plant38.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator39){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch39.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch39.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail39.SetActive(true); plant39.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator40){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch40.renderer.material.mainTexture = texture;
}
// A worked case on level 7: entering indicator40 with count at 39 gives patch40 secondTexture,
// lights ploughBar[39] and makes count 40.
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch40.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail40.SetActive(true); plant40.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator41){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch41.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch41.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail41.SetActive(true); plant41.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator42){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch42.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch42.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail42.SetActive(true); plant42.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator43){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch43.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch43.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail43.SetActive(true); plant43.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator44){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch44.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch44.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail44.SetActive(true); plant44.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator45){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch45.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch45.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail45.SetActive(true); plant45.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator46){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch46.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch46.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail46.SetActive(true); plant46.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator47){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch47.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch47.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail47.SetActive(true); plant47.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator48){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch48.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch48.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail48.SetActive(true); plant48.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator49){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch49.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch49.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail49.SetActive(true); plant49.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator50){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch50.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch50.renderer.material.mainTexture = secondTexture;	
}
// A worked case on level 10: entering indicator50 with count at 49 shows trail50, hides plant50
// and leaves patch50's texture unchanged, then lights ploughBar[49] and makes count 50.
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail50.SetActive(true); plant50.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator51){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch51.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch51.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail51.SetActive(true); plant51.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator52){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch52.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch52.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail52.SetActive(true); plant52.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator53){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch53.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch53.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail53.SetActive(true); plant53.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator54){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch54.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch54.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail54.SetActive(true); plant54.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator55){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch55.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch55.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail55.SetActive(true); plant55.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
if(col.collider.gameObject == indicator56){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch56.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch56.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail56.SetActive(true); plant56.SetActive(false);
}
ploughBar[count].SetActive(true);
count ++;
}
// When this is the last of the 57 to be counted, count is 56 on entry.
if(col.collider.gameObject == indicator57){
if(Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5) {
patch57.renderer.material.mainTexture = texture;
}
if(Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8) {
patch57.renderer.material.mainTexture = secondTexture;	
}
if(Application.loadedLevel == 9 || Application.loadedLevel == 10 || Application.loadedLevel == 11) {
trail57.SetActive(true); plant57.SetActive(false);
}
// For that last strip, this lights ploughBar[56], the highest index that 57 counted strips reach,
// and the increment brings count to 57. The next Update then matches total and enables the parking
// colliders.
ploughBar[count].SetActive(true);
count ++;
}

// Strips 58 and 59 only swap trail and plant, and they do so on every level, with no level check.
// They have no bar segment and do not advance count, so the 57 that Update waits for are strips 1 to 57.
if(col.collider.gameObject == indicator58){
// Since count is not changed here, the final check leaves indicator58 enabled, and each new entry
// repeats the same swap with no further effect.
trail58.SetActive(true); plant58.SetActive(false);
}
if(col.collider.gameObject == indicator59){
trail59.SetActive(true); plant59.SetActive(false);
}

// A strip counted just now switches its indicator off, so driving back over it cannot count it again.
if(count != counted){col.collider.enabled = false;}

}
}
