/// <summary>
/// Plain holder pairing a customer name with a receipt id.
/// </summary>
public class ReceiptDetails
{
    public string CustomerName
    {
        get;
        set;
    }

    public int ReceiptId
    {
        get;
        set;
    }
   
}
