namespace H264Ocx
{
    partial class H264OcxControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(H264OcxControl));
            this.axgic_h2641 = new AxsolbeVik.Axgic_h264();
            ((System.ComponentModel.ISupportInitialize)(this.axgic_h2641)).BeginInit();
            this.SuspendLayout();
            // 
            // axgic_h2641
            // 
            this.axgic_h2641.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axgic_h2641.Enabled = true;
            this.axgic_h2641.Location = new System.Drawing.Point(0, 0);
            this.axgic_h2641.Name = "axgic_h2641";
            this.axgic_h2641.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axgic_h2641.OcxState")));
            this.axgic_h2641.Size = new System.Drawing.Size(234, 175);
            this.axgic_h2641.TabIndex = 0;
            this.axgic_h2641.MouseDownEvent += new AxsolbeVik._Dgic_h264Events_MouseDownEventHandler(this.axgic_h2641_MouseDownEvent);
            this.axgic_h2641.MouseUpEvent += new AxsolbeVik._Dgic_h264Events_MouseUpEventHandler(this.axgic_h2641_MouseUpEvent);
            // 
            // H264OcxControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.axgic_h2641);
            this.Name = "H264OcxControl";
            this.Size = new System.Drawing.Size(234, 175);
            this.Load += new System.EventHandler(this.H264OcxControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axgic_h2641)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private AxsolbeVik.Axgic_h264 axgic_h2641;
    }
}
