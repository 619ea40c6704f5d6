namespace IxdeZo.Data
{
    /// <summary>
    /// 邮件标签 (the Tag of a mail from the server). Purchase mails carry bought diamonds and
    /// Compensate mails make good a purchase; Normal is any other mail.
    /// </summary>
    public enum MailTag
    {
        Normal,
        Purchase,
        Compensate
    }
}
