// Stand-in for the HSP platform SDK's HSPResult: the outcome of a request (0 is success).
public class HSPResult
{
    private readonly int m_code;
    private readonly string m_message;

    public HSPResult(int aCode, string aMessage)
    {
        m_code = aCode;
        m_message = aMessage;
    }

    public bool IsSuccess()
    {
        return m_code == 0;
    }

    public int GetCode()
    {
        return m_code;
    }

    public int GetDetailCode()
    {
        return m_code;
    }

    public string GetMessage()
    {
        return m_message;
    }

    public void Dispose()
    {
    }

    public override string ToString()
    {
        return "HSPResult(" + m_code + ", " + m_message + ")";
    }
}
