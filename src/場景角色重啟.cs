/*
 * Holds both players' movement scripts off until the round starts, then turns each on once. Start
 * queues RoundStart after StartRoundTime seconds and disables P1角色移動 and P2角色移動 on the first child
 * of Player1 and Player2. RoundStart enables the time component on Time and sets round. Update
 * then enables each movement script a single time.
 */
using UnityEngine;
public class 場景角色重啟 : MonoBehaviour
{
    public GameObject Time;
    public bool round;
    public GameObject Player1;
    public GameObject Player2;
    public GameObject P1;
    public GameObject P2;
    public P1角色移動 p1;
    public P2角色移動 p2;
    public bool P1RESET;
    public bool P2RESET;
    public float StartRoundTime;
    // Start is called before the first frame update
    void Start()
    {
        Invoke("RoundStart", StartRoundTime);
        P1RESET = false;
        P2RESET = false;
        round = false;
        GameObject firstChild1 = Player1.transform.GetChild(0).gameObject;
        GameObject firstChild2 = Player2.transform.GetChild(0).gameObject;
        p1 = firstChild1.GetComponent(typeof(P1角色移動)) as P1角色移動;
        p2 = firstChild2.GetComponent(typeof(P2角色移動)) as P2角色移動;
        p1.enabled = false;
        p2.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        // Start sets p1 but not P1, so this also runs on the first frame unless P1 was assigned in
        // the inspector. It also runs after the child is destroyed, picking up the new first child
        // and disabling it.
        if (P1 == null)
        {
            P1 = Player1.transform.GetChild(0).gameObject;
            p1 = P1.GetComponent(typeof(P1角色移動)) as P1角色移動;
            p1.enabled = false;
        }
        if (P2 == null)
        {
            P2 = Player2.transform.GetChild(0).gameObject;
            p2 = P2.GetComponent(typeof(P2角色移動)) as P2角色移動;
            p2.enabled = false;
        }
        // P1RESET is never cleared, so this fires once per scene load. A child picked up later by
        // the block above stays disabled.
        if(p1.enabled==false&&P1RESET==false&&round==true)
        {
            p1.enabled = true;
            P1RESET = true;
        }
        if (p2.enabled == false && P2RESET == false&&round==true)
        {
            p2.enabled = true;
            P2RESET = true;
        }

    }

    void RoundStart()
    {
        Time.GetComponent<time>().enabled = true;
        round = true;
        print("round is true");
    }

}
