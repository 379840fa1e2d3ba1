/*
 * Moves this object between two heights every physics step, depending on which of three names the
 * shared static main.BM string holds. Each public flag ties the object to one name. When that flag
 * is on and main.BM equals its name, y is set to 0.01; otherwise y is set to 21. The x and z
 * values are kept. If more than one flag is on, the checks run in the order coragem, amizade,
 * sinceridade, and the last one decides the height.
 */
using UnityEngine;

public class iconeBM : MonoBehaviour
{
    /// <summary>
    /// The flags are set from outside this class. With none of them on, FixedUpdate leaves the
    /// object where it is.
    /// </summary>
    public bool coragem;
    public bool amizade;
    public bool sinceridade;


    public void Start ()
    {

    }

    public void FixedUpdate()
    {
        if (coragem == true)
        {
            if (main.BM == "coragem")
            {
                float aux = 0.01f;
                // The position is copied, y is replaced and the copy is written back, because
                // Transform.position returns a copy whose fields cannot be changed in place.
                Vector3 teste2 = this.gameObject.transform.position;
                teste2.y = aux;

                this.gameObject.transform.position = teste2;
            }
            else
            {
                // The integer 21 becomes the float 21 when it is assigned to y.
                int aux = 21;
                Vector3 teste2 = this.gameObject.transform.position;
                teste2.y = aux;

                this.gameObject.transform.position = teste2;
            }
        }

        if (amizade == true)
        {
            if (main.BM == "amizade")
            {
                float aux = 0.01f;
                Vector3 teste2 = this.gameObject.transform.position;
                teste2.y = aux;

                this.gameObject.transform.position = teste2;
            }
            else
            {
                int aux = 21;
                Vector3 teste2 = this.gameObject.transform.position;
                teste2.y = aux;

                this.gameObject.transform.position = teste2;
            }
        }

        if (sinceridade == true)
        {
            if (main.BM == "sinceridade")
            {
                float aux = 0.01f;
                Vector3 teste2 = this.gameObject.transform.position;
                teste2.y = aux;

                this.gameObject.transform.position = teste2;
            }
            else
            {
                int aux = 21;
                Vector3 teste2 = this.gameObject.transform.position;
                teste2.y = aux;

                this.gameObject.transform.position = teste2;
            }
        }
    }
}
