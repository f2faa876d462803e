/// <summary>
/// Holds a customer name, payment id and payment type together.
/// </summary>
public class PaymentDetails
{
    public string CustomerName { set; get; }
    public int PaymentId { set; get; }
    public string PaymentType { get; set; }
}
