/*
 * Converts the index chosen on this object's Dropdown into a horsepower label that the purchase
 * link reads.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChangeMotor : MonoBehaviour
{
    public string modele;

    public void SetModel()
    {
        // Indexes other than 0 to 2 leave modele unchanged.
        switch (GetComponent<Dropdown>().value)
        {
            case 0:
                modele = "70 ch";
                break;

            case 1:
                modele = "90 ch";
                break;

            case 2:
                modele = "110 ch";
                break;
        }
    }
}
